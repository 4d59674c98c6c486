/*
 * Single-method contract exposing a parameterless Accept call.
 */
using TaskBuilder.model;


namespace TaskBuilder.view.TransformationForms
{
    public interface ITransformationAccept
    {
        void Accept();
    }
}
