#version 330 core
// Fragment shader of the models: the colour of the part's nozzle, lit from the viewer, lighter when selected;
// a support volume is see-through.
in vec3 Normal;
in vec4 PlaneColor;
in float Nozzle;

uniform vec3 lightColor;
uniform vec3 nozzleColor1;
uniform vec3 nozzleColor2;
uniform int isSelect;
uniform int isVolume;

out vec4 FragColor;

void main()
{
    vec3 base = Nozzle > 1.5 ? nozzleColor2 : nozzleColor1;
    if (isSelect == 1)
        base = mix(base, vec3(1.0), 0.35);
    float diffuse = abs(normalize(Normal).z);
    vec3 color = (0.35 + 0.65 * diffuse) * lightColor * base;
    FragColor = vec4(color, isVolume == 1 ? 0.35 : 1.0);
}
