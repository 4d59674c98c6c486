#version 330 core
// Fragment shader of the line objects: the vertex colour (colorOff = 1) or the object's colour (0..255 a channel).
in vec3 FragPos;
in vec3 Normal;
in vec4 VertexColor;

uniform int colorOff;
uniform int isSelect;
uniform vec3 selectColor;
uniform vec4 simpleColorObj;

out vec4 FragColor;

void main()
{
    vec4 color = colorOff == 1 ? VertexColor : simpleColorObj / 255.0;
    if (isSelect == 1)
        color = vec4(selectColor / 255.0, color.a);
    FragColor = color;
}
