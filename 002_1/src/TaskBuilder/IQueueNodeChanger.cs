using System.Collections.Generic;
using System.ServiceModel;

namespace TaskBuilder
{
    /// <summary>
    /// WCF contract: only members marked OperationContract are exposed to remote callers of this
    /// interface.
    /// </summary>
    [ServiceContract]
    public interface IQueueNodeChanger
    {
        /// <summary>
        /// Method sends changes for the queueNode
        /// </summary>
        /// <param name="mode">operation mode</param>
        /// <param name="taskInfo">data of QueueNode</param>
        /// <param name="oldIndex">old index</param>
        /// <param name="newIndex">new index</param>
        /// <param name="parentIndex">parent index</param>
        /// <param name="level">node level</param>
        [OperationContract]
        void SendQueueNode(QueueNodeChangerMode mode, object taskInfo = null, int oldIndex = 0, int newIndex = 0, int parentIndex = 0, int level = 0);

        /// <summary>
        /// Method requests queue of TaskBuilder
        /// </summary>
        /// <returns>List of names of queueNodes</returns>
        [OperationContract]
        List<string> GetQueueList();

        /// <summary>
        /// Exposed over WCF like the other members; takes a file name and returns a bool.
        /// </summary>
        [OperationContract]
        bool FileLoad(string fileName);
    }
}
