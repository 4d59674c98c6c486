#version 330 core
// Vertex shader of the gizmo's degree numbers: a quad with texture coordinates in the digits' atlas.
in vec3 aPosition;
in vec2 aTexCoord;

uniform mat4 mvp;

out vec2 texCoord;

void main()
{
    texCoord = aTexCoord;
    gl_Position = vec4(aPosition, 1.0) * mvp;
}
