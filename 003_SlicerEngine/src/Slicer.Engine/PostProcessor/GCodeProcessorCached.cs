using System.Collections.Generic;
using Slicer.Engine.PostProcessor.Scripts;

namespace Slicer.Engine.PostProcessor
{
    /// <summary>
    /// Runs G-code lines through a chain of scripts. Scripts may hold lines back, so a line given in
    /// may come out later; FinishBuffer() gives out what is still held at the end.
    /// </summary>
    public class GCodeProcessorCached
    {
        private readonly List<ISctiptInjection> scripts;

        public GCodeProcessorCached(List<ISctiptInjection> scripts)
        {
            this.scripts = scripts ?? new List<ISctiptInjection>();
        }

        /// <summary>Takes one line; returns the lines ready to be written.</summary>
        public string[] ProcessLine(string line)
        {
            return Run(0, new[] { line });
        }

        /// <summary>Returns the lines all scripts still hold, in order.</summary>
        public string[] FinishBuffer()
        {
            var result = new List<string>();
            for (int i = 0; i < scripts.Count; i++)
            {
                result.AddRange(Run(i + 1, scripts[i].FinishBuffer()));
            }
            return result.ToArray();
        }

        // lines through scripts[first..]
        private string[] Run(int first, string[] lines)
        {
            for (int i = first; i < scripts.Count; i++)
            {
                var next = new List<string>();
                foreach (var line in lines)
                {
                    next.AddRange(scripts[i].ProcessLine(line));
                }
                lines = next.ToArray();
            }
            return lines;
        }
    }
}
