#version 330 core
// Fragment shader of the gizmo primitives: the object's colour, lit unless noNormal, see-through by transparency.
in vec3 FragPos;
in vec3 Normal;

uniform vec3 objectColor;
uniform float transparency;
uniform vec3 lightColor;
uniform vec3 lightPos;
uniform int noNormal;

out vec4 FragColor;

void main()
{
    vec3 color = objectColor;
    if (noNormal == 0)
    {
        vec3 norm = normalize(Normal);
        vec3 lightDir = normalize(lightPos - FragPos);
        float diffuse = max(dot(norm, lightDir), 0.0);
        color = (0.4 + 0.6 * diffuse) * lightColor * objectColor;
    }
    FragColor = vec4(color, 1.0 - transparency);
}
