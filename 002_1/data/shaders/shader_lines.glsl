#version 330 core
// Vertex shader of the line objects and the rotate gizmo's sector: position, normal and colour of a vertex.
in vec3 aPos;
in vec3 aNormal;
in vec4 aColor;

uniform mat4 model;
uniform mat4 pvm_matrix;

out vec3 FragPos;
out vec3 Normal;
out vec4 VertexColor;

void main()
{
    gl_Position = vec4(aPos, 1.0) * pvm_matrix;
    FragPos = vec3(vec4(aPos, 1.0) * model);
    Normal = aNormal;
    VertexColor = aColor;
}
