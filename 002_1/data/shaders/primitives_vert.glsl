#version 330 core
// Vertex shader of the gizmo primitives (cubes, lines, arrows).
in vec3 aPos;
in vec3 aNormal;

uniform mat4 model;
uniform mat4 view;
uniform mat4 projection;

out vec3 FragPos;
out vec3 Normal;

void main()
{
    FragPos = vec3(vec4(aPos, 1.0) * model);
    Normal = aNormal * mat3(transpose(inverse(model)));
    gl_Position = vec4(aPos, 1.0) * model * view * projection;
}
