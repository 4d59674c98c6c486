using System;
using System.Collections.Generic;
using System.IO;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    /// <summary>
    /// The service another start of the program (of the same user) talks to over the pipe PipeQueueChanging: it hands
    /// this window a file to open, asks for the task base's order, and tells of tasks added to the task base.
    /// </summary>
    public class QueueNodeChanger : IQueueNodeChanger
    {
        public bool FileLoad(string fileName)
        {
            Main.main.Invoke((Action)(() => Main.main.LoadGCodeOrSTL(fileName)));
            return true;
        }

        public List<string> GetQueueList()
        {
            return (List<string>)Main.main.Invoke((Func<List<string>>)Main.GetQueueListBasic);
        }

        public void SendQueueNode(QueueNodeChangerMode mode, object taskInfo = null, int oldIndex = 0, int newIndex = 0, int parentIndex = 0, int level = 0)
        {
            switch (mode)
            {
                case QueueNodeChangerMode.qncmNewNode:
                    string file = taskInfo as string;
                    if (file != null && File.Exists(file))
                        Main.main.Invoke((Action)(() => Main.InsertFileNameToTreeListView(Main.main.netControl.ncPolygonTasks.treeNetTaskQueue, new FileInfo(file))));
                    break;
            }
        }
    }
}
