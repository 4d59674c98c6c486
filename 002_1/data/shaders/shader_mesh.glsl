#version 330 core
// Vertex shader of the models (GLObject): position, normal, plane colour, nozzle and shell of a vertex.
in vec3 aPos;
in vec3 aNormal;
in vec4 aColor;
in float aNozzle;
in float aShell;

uniform mat4 model;
uniform mat4 view;
uniform mat4 projection;

out vec3 Normal;
out vec4 PlaneColor;
out float Nozzle;

void main()
{
    gl_Position = vec4(aPos, 1.0) * model * view * projection;
    Normal = normalize(aNormal * mat3(model * view));
    PlaneColor = aColor;
    Nozzle = aNozzle;
}
