/*
 * Request that sets the station's task type; the station group comes from SystemConfig.GroupId
 * when the object is built.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationUpdateTypeRequest
    {
        public OperationUpdateTypeRequest(string taskType)
        {
            TaskType = taskType;
            this.StationGroupid = SystemConfig.GroupId;
        }
        public string StationGroupid { get; set; }
        public string TaskType { get; set; }
    }
}
