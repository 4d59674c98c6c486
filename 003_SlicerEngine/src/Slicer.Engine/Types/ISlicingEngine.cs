using System;
using Slicer.Engine.Abstract;
using Slicer.Engine.Settings;
using Slicer.Engine.Settings.Parser;

namespace Slicer.Engine.Types
{
    /// <summary>
    /// A slicing engine generation: its setting definitions and the link to its engine process.
    /// </summary>
    public interface ISlicingEngine
    {
        /// <summary>Progress of the running slice, percent</summary>
        event EventHandler<int> SlicingProgress;

        /// <summary>The engine process ended: ExitCode 0 and the result, or another code on failure or cancel</summary>
        event EventHandler<SlicingResult> SlicingFinished;

        /// <summary>Loads the setting definitions, nozzles and qualities under path</summary>
        SettingRegistry CreateRegistry(string path);

        /// <summary>A new request to fill with overrides and meshes</summary>
        SliceRequestBuilder CreateRequestBuilder();

        /// <summary>Evaluates the request's settings in the context and starts the engine on it</summary>
        void Slice(SettingContext context, SliceRequestBuilder builder, string path);

        /// <summary>Stops the engine process</summary>
        void Kill();
    }
}
