/*
 * Turns a slicing result into the bytes of a print file and sums its estimated print time. The
 * first GetFileData sorts the lines of GCodePrefix into service, parameter and body sections and
 * rewrites the times and filament use. It puts each counted section after its line count, renames
 * markers, then appends GCodeLayers, optionally passed through a post-processor, and a postfix.
 * The second GetFileData writes the prefix and layers as they are. GetDuration reads only
 * Estimates, and SliceTaskStats changes only through SetSliceTaskStats.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Slicer.Engine.Types
{
    public class SliceResult
    {
        private const string CommentPrefix = "PRINTOFORMER";
        private const string NozzleAlias = "NOZZLE";

        // filament diameter, mm
        private const double FilamentDiameter = 1.75;

        /// <summary>
        /// Replacement pairs applied to the header text before the generic POLYGON rename;
        /// ";POLYGON_S2_X" is a prefix of the other three keys, so those three must be replaced
        /// before it or they would come out as a wrong name such as ";PRINTOFORMER_SL".
        /// </summary>
        private static Dictionary<string, string> printerNames = new Dictionary<string, string>
        {
            { ";POLYGON_S2_XL_PRO" , $";{CommentPrefix}_JL" },
            { ";POLYGON_S2_X_PRO" , $";{CommentPrefix}_JS" },
            { ";POLYGON_S2_XL" , $";{CommentPrefix}_L" },
            { ";POLYGON_S2_X" , $";{CommentPrefix}_S" },
        };

        /// <summary>
        /// Multipliers for the four reported times, picked first by isOneNozzle and then by time
        /// index 0 to 3; with one nozzle, a time of 1000 at index 2 becomes 1200.
        /// </summary>
        private static Dictionary<bool, Dictionary<int, float>> timeCorrection = new Dictionary<bool, Dictionary<int, float>>
        {
            { true, new Dictionary<int, float>{ { 0, 1.15f }, { 1, 1.13f }, { 2, 1.2f }, { 3, 1.3f } } },
            { false, new Dictionary<int, float>{ { 0, 1.2f }, { 1, 1.33f }, { 2, 1.28f }, { 3, 1.31f } } },
        };

        /// <summary>
        /// Return MIM file as bytearray.
        /// </summary>
        public byte[] GetFileData(Guid? taskId, string icon, string prefix, string postfix,
            bool isOneNozzle, bool isSeries2)
        {
            byte[] ret;
            string rawData = string.Empty;


            // Four time slots filled from TASK_TIME_POLYGON lines; a slot with no matching line
            // stays "0".
            string[] durations = new[] { "0", "0", "0", "0" };
            int[] usedFilament = new int[2];

            // Empty lines are dropped here, so line[0] in the last branch below always exists.
            string[] lines = GCodePrefix.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder serviceLines = new StringBuilder();
            StringBuilder prefixLines = new StringBuilder();
            StringBuilder mainLines = new StringBuilder();



            // When a task id is given, it is the first service line.
            if (taskId.HasValue) serviceLines.AppendFormat(";TID: {0}{1}", taskId.ToString(), '\n');

            foreach (var line in lines)
            {
                if (line.Contains(";TASK_TIME_POLYGON"))
                {
                    int pol = 0;
                    // Reads the single character just before '=', so ";TASK_TIME_POLYGON_2=1234"
                    // stores "1234" in slot 2; a non-digit leaves pol at 0, and the digit must be
                    // 0 to 3 to fit the four slots.
                    int.TryParse(line.Substring(line.IndexOf('=') - 1, 1), out pol);
                    durations[pol] = line.Substring(line.IndexOf('=') + 1);
                }
                else if (line.Contains(";EXTRUDER_0_FILLAMENT"))
                {
                    string fil_len = line.Substring(line.IndexOf('=') + 1);
                    int.TryParse(fil_len, out usedFilament[0]);
                    // Uses length = 4V / (π·d²) with d = 1.75, where π·d² ≈ 9.62, so a value of
                    // 1000 becomes round(415.8) = 416; a value that does not parse gives 0.
                    usedFilament[0] = (int)Math.Round(4 * usedFilament[0] / (FilamentDiameter * FilamentDiameter * Math.PI));            // converting volume to filament length
                }
                else if (line.Contains(";EXTRUDER_1_FILLAMENT"))
                {
                    string fil_len = line.Substring(line.IndexOf('=') + 1);
                    int.TryParse(fil_len, out usedFilament[1]);
                    usedFilament[1] = (int)Math.Round(4 * usedFilament[1] / (FilamentDiameter * FilamentDiameter * Math.PI));            // converting volume to filament length
                }
                else if (line.Contains(";POLYGON"))
                {
                    // ;POLYGON.VER=0.1 exception
                    if (line.Contains(";POLYGON.VER"))
                        prefixLines.Append(prefix);
                    else
                        prefixLines.AppendFormat("{0}{1}", line, '\n');
                }
                else if(line.Contains(";M1114") || line.Contains(";M1115"))
                {
                    // M1114 and M1115 comment lines join the parameter section; any other line
                    // starting with ';' that no branch matches is dropped.
                    prefixLines.AppendFormat("{0}{1}", line, '\n');
                }
                else if (line[0] != ';')
                {
                    // Lines that are not comments form the body, which keeps its order and follows
                    // the parameter section.
                    mainLines.AppendFormat("{0}{1}", line, '\n');
                }
            }

            // gcode time correction
            for (int i = 0; i < 4; i++)
            {
                int buf;
                // A slot that does not parse as an integer, such as "12.5", counts as 0 before
                // correction.
                int.TryParse(durations[i], out buf);
                buf = (int)Math.Round(buf * timeCorrection[isOneNozzle][i]);
                serviceLines.AppendFormat(";TASK_TIME_POLYGON_{0}={1}{2}", i, buf, '\n');
            }

            // Both extruders always get a line, which reads 0 when the prefix had no filament line
            // for that extruder.
            for (int i = 0; i < 2; i++)
                serviceLines.AppendFormat(";FIL_LENGTH_POLYGON_{0}={1}{2}", i, usedFilament[i], '\n');

            // Each count is the number of non-empty lines in its section, matching the way the
            // section is split on '\n'; the body after the parameter section has no count.
            rawData = string.Format(";LINES_COUNT_SERVICE={0}{1}",
                serviceLines.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length, '\n');

            rawData += serviceLines.ToString();

            rawData += string.Format(";LINES_COUNT_IMAGE={0}{1}",
                        icon.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length, '\n');

            // The icon text goes in unchanged, so the following count line starts on a new line
            // only if the icon ends with '\n'.
            rawData += icon;

            rawData += string.Format(";LINES_COUNT_PARAMS={0}{1}",
                prefixLines.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length, '\n');

            rawData += prefixLines.ToString();

            // After the body is appended, the whole header goes through the renames below, service
            // lines included, so ";TASK_TIME_POLYGON_0" ends up as ";TASK_TIME_PRINTOFORMER_0";
            // the layers and the postfix are written later and are not renamed.
            rawData += mainLines.ToString();



            // printer names
            foreach (var i in printerNames)
                rawData = rawData.Replace(i.Key, i.Value);

            // prefix
            rawData = rawData.Replace("POLYGON", CommentPrefix);

            // nozzle alias
            rawData = rawData.Replace("SOPLO", NozzleAlias);



            // Script list for the Series 2 path; the list and the processor are created even when
            // isSeries2 is false.
            List<PostProcessor.Scripts.ISctiptInjection> scripts = new List<PostProcessor.Scripts.ISctiptInjection>
            {
                new PostProcessor.Scripts.Script_ToolChangeArgsAddFromG0()
            };

            // ProcessLine may return null or an empty array for a line, which writes nothing for
            // it.
            PostProcessor.GCodeProcessorCached processor = new PostProcessor.GCodeProcessorCached(scripts);

            using (var stream = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.StreamWriter(stream))
                {
                    // The header is followed by a single '\n' before the layers.
                    writer.Write(rawData);
                    writer.Write('\n');

                    if (isSeries2)
                    {
                        foreach (var layer in GCodeLayers)
                        {
                            // Layers are split on '\n' only, so a layer using "\r\n" hands the
                            // processor lines that end in '\r'.
                            var layerLines = layer.Split('\n');
                            foreach (var line in layerLines)
                            {
                                string[] outData = processor.ProcessLine(line);
                                if (outData?.Length > 0)
                                {
                                    foreach (var outLine in outData)
                                    {
                                        writer.Write(outLine);
                                        writer.Write('\n');
                                    }
                                }
                            }
                        }

                        //Flush Cache
                        var lastLines = processor.FinishBuffer();
                        if (lastLines?.Length > 0)
                        {
                            foreach (var line in lastLines)
                            {
                                writer.Write(line);
                                writer.Write('\n');
                            }
                        }
                    }
                    else
                    {

                        // Without Series 2, each layer is written verbatim and followed by '\n'.
                        foreach (var gcodeLayer in GCodeLayers)
                        {
                            writer.Write(gcodeLayer);
                            writer.Write('\n');
                        }
                    }
                    writer.Write(postfix);
                }
                // ToArray runs after the writer is disposed, which flushes its buffered text;
                // reading the stream inside the writer's block could miss the tail. StreamWriter
                // built this way writes UTF-8 without a byte order mark.
                ret = stream.ToArray();
            }
            return ret;
        }

        /// <summary>
        /// Return MIM file as bytearray.
        /// </summary>
        public byte[] GetFileData(Guid? taskId)
        {
            // Writes the optional TID line, GCodePrefix and each layer, each followed by '\n',
            // with no parsing, time correction, renaming or post-processing.
            using (var stream = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.StreamWriter(stream))
                {
                    if (taskId.HasValue)
                    {
                        writer.Write(";TID: " + taskId.ToString());
                        writer.Write('\n');
                    }
                    
                    writer.Write(GCodePrefix);
                    writer.Write('\n');

                    foreach(var gcodeLayer in GCodeLayers)
                    {
                        writer.Write(gcodeLayer);
                        writer.Write('\n');
                    }
                }

                // Runs after the writer is disposed, so its buffered text is already flushed into
                // the stream.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Calculate print duration in seconds.
        /// </summary>
        public int GetDuration()
        {
            // Adds up the eleven time fields; MaterialEstimates has no part in the result.
            float duration = Estimates.TimeNone + Estimates.TimeInset0 + Estimates.TimeInsetX + Estimates.TimeSkin +
                        Estimates.TimeSupport + Estimates.TimeSkirt + Estimates.TimeInfill +
                        Estimates.TimeSupportInfill + Estimates.TimeTravel + Estimates.TimeRetract +
                        Estimates.TimeSupportInterface;

            // The cast truncates toward zero, so 59.9 s gives 59.
            return (int)duration;
        }

        /// <summary>
        /// Prefix prepended to resulting gcode file.
        /// </summary>
        public string GCodePrefix { get; set; } = string.Empty;

        /// <summary>
        /// Gcode layers.
        /// </summary>
        public List<string> GCodeLayers { get; set; } = new List<string>();

        /// <summary>
        /// Estimated print times and material usage.
        /// </summary>
        public Estimates Estimates { get; set; } = new Estimates();
        
        /// <summary>
        /// Print task statistics.
        /// </summary>
        public Types.SliceTaskStats SliceTaskStats { get; private set; } = null;

        /// <summary>
        /// SliceTaskStats has a private setter and starts as null, so this method is the only way
        /// to set it from outside the class.
        /// </summary>
        public void SetSliceTaskStats(SliceTaskStats taskStats)
        {
            SliceTaskStats = taskStats;
        }


    }
}
