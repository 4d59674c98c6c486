namespace Slicer.Engine.Settings.Parser
{
    public interface IExpressionParser
    {
        object Evaluate(string expression);
    }
}
