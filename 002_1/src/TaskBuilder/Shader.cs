using System;
using System.Collections.Generic;
using System.IO;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace TaskBuilder
{
    /// <summary>
    /// A GLSL program made of a vertex and a fragment shader read from data/shaders/&lt;name&gt;.glsl.
    /// Matrices go to the shader transposed: the shaders multiply row vectors, vec4(aPos, 1.0) * model * view * projection.
    /// </summary>
    public class Shader
    {
        public readonly int Handle;
        private readonly Dictionary<string, int> uniformLocations = new Dictionary<string, int>();

        public Shader(string vertName, string fragName)
        {
            int vertex = Compile(ShaderType.VertexShader, vertName);
            int fragment = Compile(ShaderType.FragmentShader, fragName);

            Handle = GL.CreateProgram();
            GL.AttachShader(Handle, vertex);
            GL.AttachShader(Handle, fragment);
            GL.LinkProgram(Handle);
            GL.GetProgram(Handle, GetProgramParameterName.LinkStatus, out int linked);
            if (linked == 0)
                throw new Exception("Shader program " + vertName + "/" + fragName + ": " + GL.GetProgramInfoLog(Handle));
            GL.DetachShader(Handle, vertex);
            GL.DetachShader(Handle, fragment);
            GL.DeleteShader(vertex);
            GL.DeleteShader(fragment);
        }

        private static int Compile(ShaderType type, string name)
        {
            string source = File.ReadAllText(Path.Combine(Main.polygonPath, "shaders", name + ".glsl"));
            int shader = GL.CreateShader(type);
            GL.ShaderSource(shader, source);
            GL.CompileShader(shader);
            GL.GetShader(shader, ShaderParameter.CompileStatus, out int compiled);
            if (compiled == 0)
                throw new Exception("Shader " + name + ": " + GL.GetShaderInfoLog(shader));
            return shader;
        }

        public void Use()
        {
            GL.UseProgram(Handle);
        }

        public int GetAttribLocation(string attribName)
        {
            return GL.GetAttribLocation(Handle, attribName);
        }

        private int Location(string name)
        {
            if (!uniformLocations.TryGetValue(name, out int location))
            {
                location = GL.GetUniformLocation(Handle, name);
                uniformLocations.Add(name, location);
            }
            return location;
        }

        public void SetInt(string name, int data)
        {
            GL.UseProgram(Handle);
            GL.Uniform1(Location(name), data);
        }

        public void SetFloat(string name, float data)
        {
            GL.UseProgram(Handle);
            GL.Uniform1(Location(name), data);
        }

        public void SetMatrix4(string name, Matrix4 data)
        {
            GL.UseProgram(Handle);
            GL.UniformMatrix4(Location(name), true, ref data);
        }

        public void SetVector3(string name, Vector3 data)
        {
            GL.UseProgram(Handle);
            GL.Uniform3(Location(name), data);
        }

        public void SetVector4(string name, Vector4 data)
        {
            GL.UseProgram(Handle);
            GL.Uniform4(Location(name), data);
        }
    }
}
