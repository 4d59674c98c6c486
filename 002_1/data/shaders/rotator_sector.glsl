#version 330 core
// Fragment shader of the rotate gizmo's sector: the swept angle as a light see-through fan.
in vec3 FragPos;
in vec3 Normal;
in vec4 VertexColor;

out vec4 FragColor;

void main()
{
    FragColor = vec4(1.0, 0.85, 0.2, 0.35);
}
