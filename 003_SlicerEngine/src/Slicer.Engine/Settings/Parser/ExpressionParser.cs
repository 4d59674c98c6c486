using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Slicer.Engine.Settings.Parser
{
    /// <summary>
    /// Evaluates setting formulas written in Python expression syntax, as the *.def.json files use it:
    /// numbers, 'strings', True/False/None, [lists], indexing, + - * / // % **, comparisons (also chained, in, not in),
    /// and/or/not, "x if c else y" and function calls.
    /// Setting names are resolved through the context; extruderValue, extruderValues and resolveOrValue go to the context,
    /// every other function (also as math.name) to ExpressionFunctions.
    /// Numbers are double. Only the branch that is taken is evaluated, as in Python.
    /// </summary>
    public class ExpressionParser : IExpressionParser
    {
        public ExpressionParser(IExpressionContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public IExpressionContext Context { get; private set; }

        public object Evaluate(string expression)
        {
            var reader = new Reader(this, Tokenize(expression));
            var node = reader.ParseTest();
            reader.ExpectEnd();
            return node();
        }

        #region tokens

        enum TokenKind { Number, String, Name, Op, End }

        class Token
        {
            public TokenKind Kind;
            public string Text;
            public object Value;
        }

        static readonly string[] Operators2 = { "**", "//", "==", "!=", "<=", ">=" };
        const string Operators1 = "+-*/%<>()[],";

        static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    int start = i;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
                    {
                        i++;
                        if (i < s.Length && (s[i] == '+' || s[i] == '-')) i++;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    var text = s.Substring(start, i - start);
                    tokens.Add(new Token { Kind = TokenKind.Number, Text = text, Value = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture) });
                }
                else if (c == '\'' || c == '"')
                {
                    int end = s.IndexOf(c, i + 1);
                    if (end < 0) throw new FormatException("Unterminated string in '" + s + "'");
                    tokens.Add(new Token { Kind = TokenKind.String, Text = s.Substring(i, end - i + 1), Value = s.Substring(i + 1, end - i - 1) });
                    i = end + 1;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                    tokens.Add(new Token { Kind = TokenKind.Name, Text = s.Substring(start, i - start) });
                }
                else
                {
                    var op = i + 1 < s.Length ? Operators2.FirstOrDefault(o => string.CompareOrdinal(s, i, o, 0, 2) == 0) : null;
                    if (op == null)
                    {
                        if (Operators1.IndexOf(c) < 0) throw new FormatException($"Unexpected '{c}' in '{s}'");
                        op = c.ToString();
                    }
                    tokens.Add(new Token { Kind = TokenKind.Op, Text = op });
                    i += op.Length;
                }
            }
            tokens.Add(new Token { Kind = TokenKind.End, Text = "" });
            return tokens;
        }

        #endregion

        #region parser (each node is a function giving its value)

        class Reader
        {
            readonly ExpressionParser parser;
            readonly List<Token> tokens;
            int pos;

            public Reader(ExpressionParser parser, List<Token> tokens)
            {
                this.parser = parser;
                this.tokens = tokens;
            }

            Token Current => tokens[pos];
            Token Peek(int n) => tokens[Math.Min(pos + n, tokens.Count - 1)];

            bool Is(string text) => (Current.Kind == TokenKind.Op || Current.Kind == TokenKind.Name) && Current.Text == text;

            bool Accept(string text)
            {
                if (!Is(text)) return false;
                pos++;
                return true;
            }

            void Expect(string text)
            {
                if (!Accept(text)) throw new FormatException($"'{text}' expected at '{Current.Text}'");
            }

            public void ExpectEnd()
            {
                if (Current.Kind != TokenKind.End) throw new FormatException($"Unexpected '{Current.Text}'");
            }

            // x if c else y
            public Func<object> ParseTest()
            {
                var a = ParseOr();
                if (Accept("if"))
                {
                    var c = ParseOr();
                    Expect("else");
                    var b = ParseTest();
                    return () => Truth(c()) ? a() : b();
                }
                return a;
            }

            Func<object> ParseOr()
            {
                var a = ParseAnd();
                while (Accept("or"))
                {
                    var l = a;
                    var r = ParseAnd();
                    a = () => { var v = l(); return Truth(v) ? v : r(); };
                }
                return a;
            }

            Func<object> ParseAnd()
            {
                var a = ParseNot();
                while (Accept("and"))
                {
                    var l = a;
                    var r = ParseNot();
                    a = () => { var v = l(); return Truth(v) ? r() : v; };
                }
                return a;
            }

            Func<object> ParseNot()
            {
                if (Accept("not"))
                {
                    var x = ParseNot();
                    return () => !Truth(x());
                }
                return ParseComparison();
            }

            static readonly string[] CompareOps = { "==", "!=", "<", ">", "<=", ">=", "in" };

            Func<object> ParseComparison()
            {
                var first = ParseArith();
                var rest = new List<Tuple<string, Func<object>>>();
                while (true)
                {
                    string op;
                    if (Current.Kind == TokenKind.Op && CompareOps.Contains(Current.Text) || Is("in"))
                    {
                        op = Current.Text;
                        pos++;
                    }
                    else if (Is("not") && Peek(1).Kind == TokenKind.Name && Peek(1).Text == "in")
                    {
                        op = "not in";
                        pos += 2;
                    }
                    else break;
                    rest.Add(Tuple.Create(op, ParseArith()));
                }
                if (rest.Count == 0) return first;
                return () =>
                {
                    var left = first();
                    foreach (var item in rest)
                    {
                        var right = item.Item2();
                        if (!Compare(item.Item1, left, right)) return false;
                        left = right;
                    }
                    return true;
                };
            }

            Func<object> ParseArith()
            {
                var a = ParseTerm();
                while (Current.Kind == TokenKind.Op && (Current.Text == "+" || Current.Text == "-"))
                {
                    var op = Current.Text;
                    pos++;
                    var l = a;
                    var r = ParseTerm();
                    a = () => Binary(op, l(), r());
                }
                return a;
            }

            Func<object> ParseTerm()
            {
                var a = ParseFactor();
                while (Current.Kind == TokenKind.Op && (Current.Text == "*" || Current.Text == "/" || Current.Text == "//" || Current.Text == "%"))
                {
                    var op = Current.Text;
                    pos++;
                    var l = a;
                    var r = ParseFactor();
                    a = () => Binary(op, l(), r());
                }
                return a;
            }

            Func<object> ParseFactor()
            {
                if (Accept("-"))
                {
                    var x = ParseFactor();
                    return () => -ToNumber(x());
                }
                if (Accept("+"))
                {
                    var x = ParseFactor();
                    return () => ToNumber(x());
                }
                return ParsePower();
            }

            Func<object> ParsePower()
            {
                var a = ParsePrimary();
                if (Accept("**"))
                {
                    var b = ParseFactor();
                    return () => Binary("**", a(), b());
                }
                return a;
            }

            Func<object> ParsePrimary()
            {
                var a = ParseAtom();
                while (Accept("["))
                {
                    var l = a;
                    var index = ParseTest();
                    Expect("]");
                    a = () => Index(l(), index());
                }
                return a;
            }

            Func<object> ParseAtom()
            {
                var t = Current;
                switch (t.Kind)
                {
                    case TokenKind.Number:
                    case TokenKind.String:
                        {
                            pos++;
                            var v = t.Value;
                            return () => v;
                        }
                    case TokenKind.Name:
                        pos++;
                        switch (t.Text)
                        {
                            case "True": return () => true;
                            case "False": return () => false;
                            case "None": return () => null;
                        }
                        if (Is("(")) return ParseCall(t.Text);
                        var name = t.Text;
                        return () => parser.Resolve(name);
                    case TokenKind.Op:
                        if (Accept("("))
                        {
                            var x = ParseTest();
                            Expect(")");
                            return x;
                        }
                        if (Accept("["))
                        {
                            var items = new List<Func<object>>();
                            while (!Is("]"))
                            {
                                items.Add(ParseTest());
                                if (!Accept(",")) break;
                            }
                            Expect("]");
                            return () => MakeList(items.Select(i => i()).ToList());
                        }
                        break;
                }
                throw new FormatException($"Unexpected '{t.Text}'");
            }

            Func<object> ParseCall(string name)
            {
                if (name.StartsWith("math.")) name = name.Substring(5);
                Expect("(");
                var args = new List<Func<object>>();
                while (!Is(")"))
                {
                    // map(abs, ...) : the function is passed by its name
                    if (name == "map" && args.Count == 0 && Current.Kind == TokenKind.Name && Peek(1).Text == ",")
                    {
                        var func = Current.Text;
                        pos++;
                        args.Add(() => func);
                    }
                    else
                    {
                        args.Add(ParseTest());
                    }
                    if (!Accept(",")) break;
                }
                Expect(")");
                var context = parser.Context;
                switch (name)
                {
                    case "extruderValue":
                        return () => Value(context.GetExtruderValue(parser, Expression.Constant(args[0]()), Expression.Constant(args[1]())));
                    case "extruderValues":
                        return () => Value(context.GetExtruderValues(parser, Expression.Constant(args[0]())));
                    case "resolveOrValue":
                        return () => Value(context.ResolveOrValue(parser, Expression.Constant(args[0]())));
                }
                return () => CallFunction(name, args.Select(a => a()).ToArray());
            }
        }

        object Resolve(string name)
        {
            return Value(Context.GetValue(this, name));
        }

        #endregion

        #region values

        static object Value(Expression exp)
        {
            if (exp is ConstantExpression c) return c.Value;
            return Expression.Lambda<Func<object>>(Expression.Convert(exp, typeof(object))).Compile().Invoke();
        }

        static bool Truth(object v)
        {
            switch (v)
            {
                case null: return false;
                case bool b: return b;
                case double d: return d != 0;
                case float f: return f != 0;
                case int i: return i != 0;
                case string s: return s.Length != 0;
                case ICollection c: return c.Count != 0;
                default: return true;
            }
        }

        static bool IsNumber(object v) => v is double || v is float || v is int || v is bool;

        static double ToNumber(object v)
        {
            switch (v)
            {
                case double d: return d;
                case float f: return f;
                case int i: return i;
                case bool b: return b ? 1 : 0;
                default: throw new InvalidCastException($"'{v}' is not a number");
            }
        }

        static object MakeList(List<object> items)
        {
            if (items.All(i => i is double)) return items.Cast<double>().ToList();
            if (items.All(i => i is string)) return items.Cast<string>().ToList();
            if (items.All(i => i is bool)) return items.Cast<bool>().ToList();
            if (items.All(i => i is List<double>)) return items.Cast<List<double>>().Select(p => p.Select(x => (float)x).ToList()).ToList();
            if (items.All(i => i is List<List<float>>)) return items.Cast<List<List<float>>>().ToList();
            return items;
        }

        static object Index(object list, object index)
        {
            var i = (int)ToNumber(index);
            switch (list)
            {
                case string s:
                    return s[i < 0 ? i + s.Length : i].ToString();
                case IList l:
                    return l[i < 0 ? i + l.Count : i];
                default:
                    throw new InvalidCastException($"'{list}' can't be indexed");
            }
        }

        static object Binary(string op, object a, object b)
        {
            if (op == "+")
            {
                if (a is string sa && b is string sb) return sa + sb;
                if (a is IList la && b is IList lb) return MakeList(la.Cast<object>().Concat(lb.Cast<object>()).ToList());
            }
            var x = ToNumber(a);
            var y = ToNumber(b);
            switch (op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                case "**": return Math.Pow(x, y);
            }
            if (y == 0) throw new DivideByZeroException();
            switch (op)
            {
                case "/": return x / y;
                case "//": return Math.Floor(x / y);
                case "%": return x - y * Math.Floor(x / y);
            }
            throw new NotSupportedException(op);
        }

        static bool Equal(object a, object b)
        {
            if (a == null || b == null) return a == b;
            if (IsNumber(a) && IsNumber(b)) return ToNumber(a) == ToNumber(b);
            if (a is IList la && b is IList lb) return la.Count == lb.Count && la.Cast<object>().Zip(lb.Cast<object>(), Equal).All(e => e);
            return a.Equals(b);
        }

        static bool Compare(string op, object a, object b)
        {
            switch (op)
            {
                case "==": return Equal(a, b);
                case "!=": return !Equal(a, b);
                case "in": return Contains(b, a);
                case "not in": return !Contains(b, a);
            }
            int c = a is string sa && b is string sb ? string.CompareOrdinal(sa, sb) : ToNumber(a).CompareTo(ToNumber(b));
            switch (op)
            {
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }

        static bool Contains(object container, object item)
        {
            if (container is string s) return s.Contains((string)item);
            if (container is IList l) return l.Cast<object>().Any(i => Equal(i, item));
            throw new InvalidCastException($"'{container}' is not a list");
        }

        /// <summary>Calls the ExpressionFunctions method of that name whose parameters fit the arguments (exact types first).</summary>
        static object CallFunction(string name, object[] args)
        {
            var methods = typeof(ExpressionFunctions).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name == name && m.GetParameters().Length == args.Length).ToList();
            if (methods.Count == 0) throw new MissingMethodException(nameof(ExpressionFunctions), name);
            foreach (var exact in new[] { true, false })
            {
                foreach (var m in methods)
                {
                    var ps = m.GetParameters();
                    var converted = new object[args.Length];
                    bool fits = true;
                    for (int i = 0; i < args.Length && fits; i++)
                    {
                        fits = TryConvert(args[i], ps[i].ParameterType, exact, out converted[i]);
                    }
                    if (!fits) continue;
                    try
                    {
                        return m.Invoke(null, converted);
                    }
                    catch (TargetInvocationException ex)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                        throw;
                    }
                }
            }
            throw new MissingMethodException(nameof(ExpressionFunctions), name + "(" + string.Join(", ", args.Select(a => a?.GetType().Name ?? "None")) + ")");
        }

        static bool TryConvert(object arg, Type type, bool exact, out object result)
        {
            result = arg;
            if (arg != null && arg.GetType() == type) return true;
            if (exact) return false;
            if (type == typeof(double) && IsNumber(arg))
            {
                result = ToNumber(arg);
                return true;
            }
            if (type == typeof(List<double>) && arg is IList l && l.Cast<object>().All(IsNumber))
            {
                result = l.Cast<object>().Select(ToNumber).ToList();
                return true;
            }
            return false;
        }

        #endregion
    }
}
