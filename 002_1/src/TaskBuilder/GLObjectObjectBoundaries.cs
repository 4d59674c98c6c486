/*
 * Builds a wireframe box around a model from its six extent values: 24 vertices forming 12 line
 * segments, three edges from the minimum corner, three from the maximum corner and the six
 * between, each vertex with normal (0, 0, 1) and opaque white colour. Upload, drawing and lighting
 * are inherited from the line base class, whose parameterless constructor runs first.
 */
using OpenTK;
using System;
using TaskBuilder.model;

/// <summary>
/// Object outer boundaries
/// </summary>
namespace TaskBuilder
{
    class GLObjectObjectBoundaries : GLObjectLine
    {
        public GLObjectObjectBoundaries(STL model)
        {
            // Each row is one vertex, and each consecutive pair of rows is one edge.
            _vertices = new float[] {
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMaxNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMinNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMaxNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            model.xMaxNegativeZ, model.yMinNegativeZ, model.zMinNegativeZ, 0, 0, 1, 1, 1, 1, 1,
            };

            // 240 floats / 10 per vertex / 2 vertices per segment = 12 segments.
            countLines = _vertices.Length / 10 / 2;
            minZ = 0;

            // Replaces the default set by the implicit base constructor; the shader then gets
            // ambient (0.02, 0.18, 0.02) and diffuse (0.05, 0.45, 0.05).
            lightColor = new Vector3(0.1f, 0.9f, 0.1f);
            // Sent as the colorOff uniform; the base default is 0.
            colorOff = 1;
        }
    }
}
