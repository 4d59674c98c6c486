namespace Slicer.Engine.Settings.Parser
{
    public interface IExpressionDictionary
    {
        bool Contains(string name);
        string[] Keys { get; }
        ExpressionValue this[string name] { get; set; }
        bool TryGetValue(string name, out ExpressionValue val);
        ExpressionDictionary Clone();
    }
}
