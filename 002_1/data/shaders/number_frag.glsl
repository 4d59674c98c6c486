#version 330 core
// Fragment shader of the gizmo's degree numbers: the atlas texel, its background colour left out.
in vec2 texCoord;

uniform sampler2D texture0;
uniform vec3 transparentColor;

out vec4 FragColor;

void main()
{
    vec4 texel = texture(texture0, texCoord);
    if (distance(texel.rgb, transparentColor) < 0.05)
        discard;
    FragColor = texel;
}
