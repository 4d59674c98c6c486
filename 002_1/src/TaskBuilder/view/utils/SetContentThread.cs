using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Reads a task file into the G-code editor on its own thread: the service header (;LINES_COUNT_SERVICE=, task id,
    /// print times, filament lengths, pauses, recommended speed), the preview image and parameter blocks of the new
    /// format, then the G-code lines with their layer (";LAYER:n" starts layer n + 1), and the settings the task was
    /// sliced with (";PARAMS_x" lines at its end). The result goes to the callback on the main window's thread.
    /// </summary>
    public class SetContentThread
    {
        private static volatile bool isBusy;

        /// <summary>A task file is being read</summary>
        public static bool IsBusy
        {
            get { return isBusy; }
        }

        private readonly string fileName;
        private readonly SetContentThreadCallback callback;
        private readonly SetProgressInfoDelegate progress;
        private readonly Guid taskGuid;

        /// <param name="guid">Id a task without one gets (a freshly sliced task); Guid.Empty keeps the file's</param>
        public SetContentThread(string file, SetContentThreadCallback callback, SetProgressInfoDelegate progress, Guid guid)
        {
            fileName = file;
            this.callback = callback;
            this.progress = progress;
            taskGuid = guid;
            isBusy = true;
        }

        public void ThreadProc()
        {
            var lines = new List<GCodeShort>();
            var pauses = new List<uint>();
            var pathTime = new PathTimeElapsedClass();
            var taskParams = new RecTaskParams() { Guid = taskGuid };
            LoadGCodeStatus status = LoadGCodeStatus.isOk;
            var settings = new Dictionary<string, StringBuilder>();
            try
            {
                string[] fileLines = File.ReadAllLines(fileName, GCodeCompressed.enc);
                int i = 0;
                int layer = 0;
                int lastPercent = -1;
                while (i < fileLines.Length)
                {
                    string line = fileLines[i++];
                    if (line.StartsWith(";LINES_COUNT_SERVICE="))
                    {
                        int count = ReadCount(line);
                        for (int n = 0; n < count && i < fileLines.Length; n++)
                            ReadServiceLine(fileLines[i++], pathTime, taskParams, pauses);
                    }
                    else if (line.StartsWith(";LINES_COUNT_IMAGE="))
                    {
                        taskParams.NewParamsType = true;
                        i += ReadCount(line);
                    }
                    else if (line.StartsWith(";LINES_COUNT_PARAMS="))
                    {
                        int count = ReadCount(line);
                        for (int n = 0; n < count && i < fileLines.Length; n++)
                            ReadParamsLine(fileLines[i++], pathTime.TaskParams);
                    }
                    else
                    {
                        if (line.StartsWith(";PARAMS_"))
                            ReadSettingsLine(line, settings);
                        if (line.StartsWith(";LAYER:"))
                            layer++;
                        lines.Add(new GCodeShort() { text = GCodeCompressed.enc.GetBytes(line), layer = layer });
                    }
                    int percent = (int)(100L * i / fileLines.Length);
                    if (percent != lastPercent)
                    {
                        lastPercent = percent;
                        progress?.Invoke(NavigationMode.nmTask, percent, ProgressID.PLG_FILE_READ, null);
                    }
                }
                if (lines.Count == 0)
                    status |= LoadGCodeStatus.isEmpty;
                if (settings.ContainsKey("GLOBAL"))
                {
                    try
                    {
                        ReadSettings(settings, pathTime.TaskParams);
                    }
                    catch (JsonException)
                    {
                    }
                }
                // the printer the task was sliced for and its saved estimates (;M1120 / ;M1121), read as the task base reads them
                ShortTaskParamsClass header = fileLines.Length > 0 ? Main.GetGCodeParams(fileName) : null;
                if (header != null && header.PrinterType != PrinterType.None)
                    pathTime.TaskParams.PrinterType = header.PrinterType;
                if (header != null && header.TimeEstimate != null)
                    pathTime.TaskParams.TimeEstimate = header.TimeEstimate;
            }
            catch (OutOfMemoryException)
            {
                lines.Clear();
                status = LoadGCodeStatus.isOutOfMemory;
            }
            catch (IOException)
            {
                status = LoadGCodeStatus.isFileBlocked;
            }
            catch (UnauthorizedAccessException)
            {
                status = LoadGCodeStatus.isFileBlocked;
            }
            pauses.Sort();
            bool isKiss = Path.GetExtension(fileName).ToLower() == ".plgx";
            Action done = () =>
            {
                isBusy = false;
                callback(lines, pauses, pathTime, taskParams, status, isKiss);
            };
            if (Main.main != null && Main.main.IsHandleCreated)
                Main.main.Invoke(done);
            else
                done();
        }

        private static int ReadCount(string line)
        {
            int.TryParse(line.Substring(line.IndexOf('=') + 1), out int count);
            return count;
        }

        /// <summary>A header line: ";TID: id", ";TASK_TIME_x_i=", ";FIL_LENGTH_x_n=", ";PAUSE_x_LAYER=", ";picasoPrintSpeed="</summary>
        private static void ReadServiceLine(string line, PathTimeElapsedClass pathTime, RecTaskParams taskParams, List<uint> pauses)
        {
            string value = line.Substring(line.IndexOf(line.StartsWith(";TID:") ? ':' : '=') + 1).Trim();
            if (line.StartsWith(";TID:"))
            {
                if (Guid.TryParse(value, out Guid id))
                    taskParams.Guid = id;
            }
            else if (line.StartsWith(";TASK_TIME_"))
            {
                int index = line[line.IndexOf('=') - 1] - '0';
                if (index >= 0 && index < pathTime.TaskTime.Length && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float time))
                    pathTime.TaskTime[index] = time;
            }
            else if (line.StartsWith(";FIL_LENGTH_"))
            {
                int index = line[line.IndexOf('=') - 1] - '0';
                if (index >= 0 && index < pathTime.FilamentLength.Length && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float length))
                    pathTime.FilamentLength[index] = length;
            }
            else if (line.StartsWith(";PAUSE_") && line.Contains("_LAYER="))
            {
                if (uint.TryParse(value, out uint pauseLayer) && !pauses.Contains(pauseLayer))
                    pauses.Add(pauseLayer);
            }
            else if (line.StartsWith(";picasoPrintSpeed="))
            {
                taskParams.UseRecParams = true;
                int.TryParse(value, out taskParams.RecSpeed);
            }
        }

        /// <summary>A piece of the JSON of one kind of settings (";PARAMS_GLOBAL {...", as the slicing panel splits it)</summary>
        private static void ReadSettingsLine(string line, Dictionary<string, StringBuilder> settings)
        {
            int space = line.IndexOf(' ');
            if (space < 0)
                return;
            string kind = line.Substring(";PARAMS_".Length, space - ";PARAMS_".Length);
            if (!settings.ContainsKey(kind))
                settings[kind] = new StringBuilder();
            settings[kind].Append(line, space + 1, line.Length - space - 1);
        }

        /// <summary>The settings the task was sliced with: common, global, per extruder, per setting and mesh</summary>
        private static void ReadSettings(Dictionary<string, StringBuilder> settings, TaskParamsClass taskParams)
        {
            string Json(string kind) => settings.TryGetValue(kind, out StringBuilder json) ? json.ToString() : "{}";
            taskParams.Common = JsonConvert.DeserializeObject<Dictionary<string, PresetsValueItem>>(Json("COMMON"));
            taskParams.Global = JsonConvert.DeserializeObject<Dictionary<string, PresetsValueItem>>(Json("GLOBAL"));
            taskParams.Extruders = JsonConvert.DeserializeObject<Dictionary<int, Dictionary<string, PresetsValueItem>>>(Json("EXTRUDERS"));
            taskParams.Local = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, PresetsValueItem>>>(Json("LOCAL"));
            taskParams.VelraNixStyle = true;
        }

        /// <summary>A parameter line of the slicing (";x_USER_TYPE=", ";x_BUILD=", ";x_SOPLO1_TYPE=" ... as the slicer writes them)</summary>
        private static void ReadParamsLine(string line, TaskParamsClass taskParams)
        {
            int eq = line.IndexOf('=');
            if (!line.StartsWith(";") || eq < 0)
                return;
            string key = line.Substring(0, eq);
            int.TryParse(line.Substring(eq + 1).Trim(), out int value);
            if (key.EndsWith("_USER_TYPE"))
                taskParams.TaskType = value;
            else if (key.EndsWith("_BUILD"))
                taskParams.PolygonBuild = value;
            else if (key.EndsWith("1_TYPE"))
                taskParams.SoplosType[0] = value;
            else if (key.EndsWith("2_TYPE"))
                taskParams.SoplosType[1] = value;
        }
    }
}
