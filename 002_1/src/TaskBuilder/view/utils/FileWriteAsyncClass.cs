/*
 * Copies a G-code source file to a target path on a BackgroundWorker, optionally inserting a
 * generated service header, and reports progress through the FileSaveAsyncProgress event. The
 * event carries 0 at start and percentages while lines are written; UInt16.MaxValue - 1 signals a
 * caught exception, and UInt16.MaxValue signals that the worker has finished. A static per-drive
 * counter tracks writes to removable drives: the constructor increments it and the completion
 * handler decrements it. Callers construct the object, subscribe, call StartFileWriteAsync, and
 * may call DeleteSourceFile after completion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using System.Text;
using System.Timers;
using TimeEstimate = Slicer.Engine.TimeEstimate;

namespace TaskBuilder.view.utils {
/// <summary>
/// Делегат обработчика события прогресса асинхронной записи файла (FileSaveAsyncProgress)
/// </summary>
public delegate void FileSaveAsyncEventHandler(object sender, int e);

public class FileWriteAsyncClass {
    /// <summary>
    /// Keyed by removable drive root (e.g. "E:\"), counting instances targeting that drive whose
    /// worker has not yet completed; only drives detected as Removable ever get an entry.
    /// </summary>
    public static Dictionary<string, int> InstanceCount = new Dictionary<string, int>();
    private readonly object lockObject = new object();
    private string _fName = string.Empty;
    private string _source_fName = string.Empty;
    /// <summary>
    /// Deep copies taken in the constructor, so later edits to the caller's objects do not change
    /// the header this instance writes.
    /// </summary>
    private PathTimeElapsedClass _taskTime;
    private RecTaskParams _taskParams;
    private List<uint> _pauseList;
    private bool isUSBDrive;
    private bool _needDelete;
    private bool _rewriting;
    /// <summary>
    /// Set in thread_DoWork when source and target paths are equal and the source is redirected to
    /// a temporary copy; DeleteSourceFile then removes that copy.
    /// </summary>
    private bool isTmpFile;
    private string _uuid = string.Empty;
    private string driveName = string.Empty;
    private BackgroundWorker thread;

    public FileWriteAsyncClass(string name, string sourceFileName, bool needDeleteFile, PathTimeElapsedClass taskTime,
        RecTaskParams taskParams, List<uint> pauseList, bool rewriting = false, string userTaskName = null) {
        isTmpFile = false;
        // DeepClone round-trips through BinaryFormatter, so the whole object graph must be
        // serializable or the constructor throws.
        _taskTime = taskTime == null ? null : (PathTimeElapsedClass) DeepClone(taskTime);
        _taskParams = taskParams == null ? null : (RecTaskParams) DeepClone(taskParams);
        // The pause list is copied element by element, which is enough for a list of value-type
        // uint entries.
        _pauseList = pauseList == null ? null : new List<uint>(pauseList);
        // Format "N" gives 32 hex digits without hyphens.
        _uuid = Guid.NewGuid().ToString("N");
        _needDelete = needDeleteFile;
        // если true, то в любом случае перезапишем целевой файл
        // если false, то перезапись производится, если целевой файл не существует
        _rewriting = rewriting;
        _fName = name;
        _source_fName = sourceFileName;
        UserTaskName = userTaskName;

        isUSBDrive = false;
        // The target counts as a USB write only if its root (Path.GetPathRoot, e.g. "E:\" for
        // "E:\a.eptf") equals a drive name whose type is Removable.
        DriveInfo[] DrivesArray = DriveInfo.GetDrives();
        foreach (var driver in DrivesArray) {
            if (driver.Name == Path.GetPathRoot(_fName) && driver.DriveType == DriveType.Removable) {
                driveName = driver.Name;
                isUSBDrive = true;
                break;
            }
        }
        lock (lockObject) {
            if (isUSBDrive) {
                if (!InstanceCount.ContainsKey(driveName)) {
                    InstanceCount.Add(driveName, 1);
                }
                else {
                    InstanceCount[driveName]++;
                }
            }
        }

        // BackgroundWorker raises ProgressChanged and RunWorkerCompleted through the
        // synchronization context captured at RunWorkerAsync, so subscribers on a UI thread
        // receive events there.
        thread = new BackgroundWorker();
        thread.WorkerReportsProgress = true;
        thread.DoWork += thread_DoWork;
        thread.RunWorkerCompleted += thread_RunWorkerCompleted;
        thread.ProgressChanged += thread_ProgressChanged;
    }

    public string FileName {
        get { return _fName; }
    }

    public string SourceFileName {
        get { return _source_fName; }
    }

    public string UUID {
        get { return _uuid; }
    }

    /// <summary>
    /// Данный атрибут показывает, что файл после загрузки необходимо удалить
    /// Необходим для скачивания файлов с 3D-принтера
    /// </summary>
    public bool NeedFileDelete {
        get { return _needDelete; }
        set { _needDelete = value; }
    }

    /// <summary>
    /// Параметр показывает, что необходимо перезаписать файл, если он существует
    /// В случае скачивания с принтера всегда будет приходить false
    /// </summary>
    public bool Rewriting {
        get { return _rewriting; }
        set { _rewriting = value; }
    }

    public event FileSaveAsyncEventHandler FileSaveAsyncProgress;

    /// <summary>
    /// Обработчик события FileSaveAsyncProgress
    /// </summary>
    protected virtual void OnFileSaveAsyncProgress(int e) {
        // Copying the delegate to a local keeps a concurrent unsubscribe between the null check
        // and the call from causing a NullReferenceException.
        FileSaveAsyncEventHandler handler = FileSaveAsyncProgress;
        if (handler != null) {
            handler(this, e);
        }
    }

    /// <summary>
    /// Имя задания, указанное пользователем
    /// </summary>
    public string UserTaskName { get; set; }

    /// <summary>
    /// The 0 is reported synchronously before the worker starts; calling this again while the
    /// worker is busy makes RunWorkerAsync throw InvalidOperationException.
    /// </summary>
    public void StartFileWriteAsync() {
        OnFileSaveAsyncProgress(0);
        thread.RunWorkerAsync();
    }

    public static object DeepClone(object obj) {
        object objResult = null;
        using (var ms = new MemoryStream()) {
            var bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            ms.Position = 0;
            objResult = bf.Deserialize(ms);
        }
        return objResult;
    }

    /// <summary>
    /// Lines before the first one containing ";LINES_COUNT_IMAGE=" are not written. If no time
    /// estimate exists, the header goes right before that line. Otherwise lines are buffered up to
    /// the ";PRINTOFORMER_END_PARAMS" line so the ;M1120/;M1121 estimate lines and the params line
    /// count can be rewritten before the header and buffer are flushed.
    /// </summary>
    private void SaveNewFormatWithHeader(string header, IEnumerable<string> sourceFile, long SourceFileLength,
        BackgroundWorker bw) {
        bool prepareHeader = true;
        bool findEstimator = false;
        List<string> cache = new List<string>();

        // Opens the target for overwrite with ASCII encoding (non-ASCII characters become '?') and
        // a 1 MiB buffer.
        using (TextWriter writer = new StreamWriter(_fName, false, Encoding.ASCII, 1048576)) {
            int sourceFilePos = 0;
            int progressPercentage = 0;
            int lastPercentage = -1;
            int lineOffset = Environment.NewLine.Length;
            foreach (var line in sourceFile) {
                if (prepareHeader) {
                    if (!findEstimator) {
                        if (line.Contains(";LINES_COUNT_IMAGE=")) {
                            if (_taskTime.TaskParams.TimeEstimate == null) {
                                // без вставки пользовательского заголовка для Picaso 2 вставляем его сразу в первое же удобное вхождение
                                prepareHeader = false;
                                if (header != string.Empty) {
                                    writer.Write(header);
                                }
                                writer.WriteLine(line);
                            }
                            else {
                                findEstimator = true;
                                cache.Add(line);
                            }
                        }
                    }
                    else {
                        if (line.Contains(string.Format(";{0}_END_PARAMS", "PRINTOFORMER"))) {
                            int modifiedLine = 0;
                            int deletedLines = 0;
                            // Walks back from the end of the buffer to the last
                            // ";LINES_COUNT_PARAMS" line, dropping any old ;M1120/;M1121 lines
                            // after it; each removal lowers deletedLines by one.
                            for (int i = cache.Count - 1; i >= 0; i--) {
                                if (cache[i].StartsWith(";LINES_COUNT_PARAMS")) {
                                    modifiedLine = i;
                                    break;
                                }
                                else if (cache[i].StartsWith(";M1120") || cache[i].StartsWith(";M1121")) {
                                    cache.Remove(cache[i]);
                                    deletedLines--;
                                }
                            }
                            // Appends four lines per tool (T0 and T1): one ;M1120 with retracts, Z
                            // hops and switches, and three ;M1121 durations for modes S0, S1 and
                            // S3. That adds 8 in total, so replacing 8 old lines nets 0 and a
                            // buffer with none nets +8.
                            for (int i = 0; i < 2; i++) {
                                cache.Add(string.Format(";M1120 T{0} R{1} Z{2} E{3} P{4}", i,
                                    _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Retracts[i],
                                    _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].ZHops[i],
                                    _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Switches[i], 0));
                                cache.Add(string.Format(";M1121 T{0} S{1} P{2}", i, 0,
                                    (int) _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleMaterial].Durations[i]));
                                cache.Add(string.Format(";M1121 T{0} S{1} P{2}", i, 1,
                                    (int) _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Durations[i]));
                                cache.Add(string.Format(";M1121 T{0} S{1} P{2}", i, 3,
                                    (int) _taskTime.TaskParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleColor].Durations[i]));
                                deletedLines += 4;
                            }
                            int oldLinesCount = 0;
                            // Parses the number after the prefix (0 if it does not parse) and
                            // writes back the adjusted count, e.g. 20 with 8 fresh lines becomes
                            // 28.
                            int.TryParse(cache[modifiedLine].Remove(0, ";LINES_COUNT_PARAMS=".Length), out oldLinesCount);
                            cache[modifiedLine] = string.Format(";LINES_COUNT_PARAMS={0}", oldLinesCount + deletedLines);
                            cache.Add(line);


                            // вставляем в содержимое файла свой заголовок
                            prepareHeader = false;
                            if (header != string.Empty) {
                                writer.Write(header);
                            }

                            // вставляем остальное содержимое
                            foreach (string line2 in cache) {
                                writer.WriteLine(line2);
                            }
                        }
                        else {
                            cache.Add(line);
                        }
                    }
                }
                else {
                    writer.WriteLine(line);
                }

                // обновляем прогрессбар
                sourceFilePos += line.Length;
                sourceFilePos += lineOffset;
                progressPercentage = (int) (100.0f * sourceFilePos / SourceFileLength);
                // An event is raised only when the integer percent changes. Values over 100 are
                // skipped because the estimate can pass the real length, e.g. LF-only source lines
                // counted with a two-character newline.
                if (progressPercentage != lastPercentage && progressPercentage <= 100) {
                    bw.ReportProgress(progressPercentage);
                    lastPercentage = progressPercentage;
                }
            }
        }
    }

    /// <summary>
    /// Lines before an exact "; *** G-code Prefix ***" or ";FLAVOR:Picaso" line are not written.
    /// The header is written just before that marker, and everything after it is copied unchanged.
    /// </summary>
    private void SaveOldFormatWithHeader(string header, IEnumerable<string> sourceFile, long SourceFileLength,
        BackgroundWorker bw) {
        bool prepareHeader = true;

        using (TextWriter writer = new StreamWriter(_fName, false, Encoding.ASCII, 1048576)) {
            int sourceFilePos = 0;
            int progressPercentage = 0;
            int lastPercentage = -1;
            int lineOffset = Environment.NewLine.Length;
            foreach (var line in sourceFile) {
                if (prepareHeader) {
                    if (line == "; *** G-code Prefix ***" || line == ";FLAVOR:Picaso") {
                        // вставляем в содержимое файла свой заголовок
                        prepareHeader = false;
                        if (header != string.Empty) {
                            writer.Write(header);
                        }
                        writer.WriteLine(line);
                    }
                }
                else {
                    writer.WriteLine(line);
                }

                // обновляем прогрессбар
                sourceFilePos += line.Length;
                sourceFilePos += lineOffset;
                progressPercentage = (int) (100.0f * sourceFilePos / SourceFileLength);
                if (progressPercentage != lastPercentage && progressPercentage <= 100) {
                    bw.ReportProgress(progressPercentage);
                    lastPercentage = progressPercentage;
                }
            }
        }
    }

    /// <summary>
    /// Guarantees the output starts with a ";LINES_COUNT_SERVICE=" line and a ";TID: " line. It
    /// checks at most the first two source lines and copies the rest, writing its own values where
    /// they are missing.
    /// </summary>
    private void SaveWithoutHeader(IEnumerable<string> sourceFile, long SourceFileLength, BackgroundWorker bw) {
        using (TextWriter writer = new StreamWriter(_fName, false, Encoding.ASCII, 1048576)) {
            bool firstLine = true;
            bool serviceLineCheck = true;
            string serviceLine = string.Empty;

            int sourceFilePos = 0;
            int progressPercentage = 0;
            int lastPercentage = -1;
            int lineOffset = Environment.NewLine.Length;
            foreach (var line in sourceFile) {
                if (firstLine) {
                    if (serviceLineCheck) {
                        // First line lacks the count: writes a count of 1 and a new TID, then the
                        // first line itself.
                        if (!line.Contains(";LINES_COUNT_SERVICE=")) {
                            writer.WriteLine(string.Format(";LINES_COUNT_SERVICE={0}", 1));
                            writer.WriteLine(string.Format(";TID: {0}", Guid.NewGuid()));
                            writer.WriteLine(line);
                            firstLine = false;
                        }
                        else {
                            // First line is the count line; it is held back until the second line
                            // shows whether a TID follows.
                            serviceLine = line;
                            serviceLineCheck = false;
                        }
                    }
                    else {
                        if (!line.Contains(";TID: ")) {
                            // No TID follows, so the stored count is raised by one for the new TID
                            // line, e.g. ";LINES_COUNT_SERVICE=3" becomes 4; an unparsable count
                            // gives 1.
                            string lines_count_service_str = serviceLine.Substring(";LINES_COUNT_SERVICE=".Length);
                            int lines_count_service = 0;
                            int.TryParse(lines_count_service_str, out lines_count_service);
                            lines_count_service++;
                            writer.WriteLine(string.Format(";LINES_COUNT_SERVICE={0}", lines_count_service));
                            writer.WriteLine(string.Format(";TID: {0}", Guid.NewGuid()));
                            writer.WriteLine(line);
                            firstLine = false;
                        }
                        else {
                            // Both service lines already exist and are written unchanged, keeping
                            // the original TID.
                            writer.WriteLine(serviceLine);
                            writer.WriteLine(line);
                            firstLine = false;
                        }
                    }
                }
                else {
                    writer.WriteLine(line);
                }

                // обновляем прогрессбар
                sourceFilePos += line.Length;
                sourceFilePos += lineOffset;
                progressPercentage = (int) (100.0f * sourceFilePos / SourceFileLength);
                if (progressPercentage != lastPercentage && progressPercentage <= 100) {
                    bw.ReportProgress(progressPercentage);
                    lastPercentage = progressPercentage;
                }
            }
        }
    }

    /// <summary>
    /// Runs on the worker thread. If the source file does not exist, nothing is written and no
    /// error progress is sent, but RunWorkerCompleted still fires. Exceptions are caught here, so
    /// completion is always signalled with UInt16.MaxValue after any error signal.
    /// </summary>
    private void thread_DoWork(object sender, DoWorkEventArgs e) {
        IEnumerable<string> sourceFile = null;
        long SourceFileLength = 0;
        string header = string.Empty;

        try {
            if (File.Exists(_source_fName)) {
                FileInfo sourceInfo = new FileInfo(_source_fName);
                // When the target overwrites its own source, the source is first copied to a
                // temporary file and read from there. Otherwise the StreamWriter truncating _fName
                // would destroy the lines still being read.
                if (_fName == _source_fName) {
                    _needDelete = true;
                    isTmpFile = true;
                    _source_fName = Path.GetTempFileName();
                    sourceInfo.CopyTo(_source_fName, true);
                }
                // The length is taken from the original file, which matches the temporary copy
                // byte for byte.
                SourceFileLength = sourceInfo.Length;
                // File.ReadLines is lazy, so the source is streamed line by line while the target
                // is written.
                sourceFile = File.ReadLines(_source_fName);

                // A header is built only with all three snapshots present and a target extension
                // exactly ".eptf"; the string comparison is case-sensitive.
                if (_taskTime != null && _taskParams != null && _pauseList != null &&
                    Path.GetExtension(_fName) == ".eptf") {
                    // формируем заголовок
                    StringBuilder serviceLine = new StringBuilder();
                    // The task's own Guid becomes the TID unless it is Guid.Empty, in which case a
                    // fresh one is generated.
                    serviceLine.AppendLine(string.Format(";TID: {0}",
                        _taskParams.Guid == Guid.Empty ? Guid.NewGuid() : _taskParams.Guid));
                    // One task time line per speed preset row 0 to 3, each computed from that
                    // row's five values with the row index.
                    for (int i = 0; i < 4; i++) {
                        var lineCount = GCodeEditor.GetTaskTime(_taskTime, GCodeEditor.SpeedPresets[i, 0],
                            GCodeEditor.SpeedPresets[i, 1], GCodeEditor.SpeedPresets[i, 2], GCodeEditor.SpeedPresets[i, 3],
                            GCodeEditor.SpeedPresets[i, 4], i);
                        serviceLine.AppendLine(string.Format(";TASK_TIME_{0}_{1}={2}", "PRINTOFORMER", i,
                            lineCount));
                    }
                    // Filament lengths are rounded half up for non-negative values, e.g. 1234.5
                    // gives 1235.
                    serviceLine.AppendLine(string.Format(";FIL_LENGTH_{0}_0={1}", "PRINTOFORMER",
                        (int) (_taskTime.FilamentLength[0] + 0.5)));
                    serviceLine.AppendLine(string.Format(";FIL_LENGTH_{0}_1={1}", "PRINTOFORMER",
                        (int) (_taskTime.FilamentLength[1] + 0.5)));

                    if (_taskParams.UseRecParams) {
                        serviceLine.Append(Filament.ExportFilament(_taskParams.RecFil1, 1));
                        serviceLine.Append(Filament.ExportFilament(_taskParams.RecFil2, 2));
                        serviceLine.AppendLine(string.Format(";picasoPrintSpeed={0}", _taskParams.RecSpeed));
                    }

                    foreach (uint pauseLayer in _pauseList) {
                        serviceLine.AppendLine(string.Format(";PAUSE_{0}_LAYER={1}", "PRINTOFORMER",
                            pauseLayer));
                    }

                    // The count covers every non-empty header line, including any written by
                    // ExportFilament. Example: no recommended params and two pauses gives 1 TID +
                    // 4 times + 2 lengths + 2 pauses = 9, written as ";LINES_COUNT_SERVICE=9".
                    var LinesCountVector = serviceLine.ToString().Split(new string[] {Environment.NewLine},
                        StringSplitOptions.RemoveEmptyEntries);

                    string lastLineService = string.Format(";LINES_COUNT_SERVICE={0}", LinesCountVector.Length) +
                                             Environment.NewLine;

                    header = lastLineService + serviceLine.ToString();
                }
                bool needWriteWithHeader = true;
                if (_taskTime == null || _taskParams == null || _pauseList == null) {
                    needWriteWithHeader = false;
                }

                // Non-".eptf" targets and missing snapshots both end up here with an empty header
                // and take the SaveWithoutHeader path.
                if (needWriteWithHeader && header != string.Empty) {
                    // NewParamsType selects whether the header is placed at the image/params block
                    // or at the older prefix marker.
                    if (_taskParams.NewParamsType) {
                        SaveNewFormatWithHeader(header, sourceFile, SourceFileLength, sender as BackgroundWorker);
                    }
                    else {
                        SaveOldFormatWithHeader(header, sourceFile, SourceFileLength, sender as BackgroundWorker);
                    }
                }
                else {
                    SaveWithoutHeader(sourceFile, SourceFileLength, sender as BackgroundWorker);
                }
            }
        }
        catch (Exception) {
            (sender as BackgroundWorker).ReportProgress(UInt16.MaxValue - 1);
        }
    }

    private void thread_ProgressChanged(object sender, ProgressChangedEventArgs e) {
        // Forwards worker progress to subscribers with this instance as sender.
        OnFileSaveAsyncProgress(e.ProgressPercentage);
    }

    private void thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
        // Releases this write's slot in the drive counter before signalling completion, so a
        // handler reading InstanceCount sees the write as finished.
        lock (lockObject) {
            if (isUSBDrive) {
                InstanceCount[driveName]--;
            }
        }
        // UInt16.MaxValue (65535) is the completion signal, sent after both successful and failed
        // runs.
        OnFileSaveAsyncProgress(UInt16.MaxValue);
    }

    /// <summary>
    /// Intended to be called after completion. It deletes the source only when deletion is
    /// requested and the file is either this instance's temporary copy or sits directly in the Temp
    /// folder under Main.picasoPath (exact string match of the directory). Any deletion error is
    /// ignored.
    /// </summary>
    public void DeleteSourceFile() {
        if (_needDelete && File.Exists(_source_fName)) {
            try {
                // для файлов хранящихся в кэше и для файлов скачанных с принтера осуществляем удаление
                if (isTmpFile || Path.GetDirectoryName(_source_fName) == Path.Combine(Main.picasoPath, "Temp")) {
                    File.Delete(_source_fName);
                }
            } catch { }
        }
    }
}
}
