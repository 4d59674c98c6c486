using System;
using Slicer.Engine.Settings;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.Types;

namespace Slicer.Engine.Abstract
{
    /// <summary>
    /// What the engine generations share: definitions from the data folder, the request built from the
    /// evaluated settings, and the engine process run by EngineRunner.
    /// </summary>
    public abstract class SlicingEngine : ISlicingEngine
    {
        private EngineRunner runner;

        public event EventHandler<int> SlicingProgress;
        public event EventHandler<SlicingResult> SlicingFinished;

        public SettingRegistry CreateRegistry(string path)
        {
            var registry = new SettingRegistry();
            registry.Load(path);
            return registry;
        }

        public SliceRequestBuilder CreateRequestBuilder()
        {
            return new SliceRequestBuilder();
        }

        /// <summary>
        /// Builds the request and starts the engine. path is the data folder the definitions came from; the engine
        /// (RenveraXCore.exe) gets everything through the request and runs in the program's folder, where it is installed.
        /// </summary>
        public void Slice(SettingContext context, SliceRequestBuilder builder, string path)
        {
            var request = builder.Build(context);

            runner = new EngineRunner(AppDomain.CurrentDomain.BaseDirectory);
            runner.SlicingProgress += (s, e) => SlicingProgress?.Invoke(this, e);
            runner.SlicingFinished += (s, e) => SlicingFinished?.Invoke(this, e);
            runner.Slice(request);
        }

        public void Kill()
        {
            runner?.Kill();
        }
    }
}
