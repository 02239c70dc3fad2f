/*
 * Holds pod ids for a request, built from one id, a sequence or a list.
 */
using System.Collections.Generic;

namespace StationUtility.DataPack.Cycle
{
    public class CycleAddTaskRequest
    {

        public CycleAddTaskRequest(int podId)
        {
            this.PodIds = new List<int>();
            this.PodIds.Add(podId);
        }
        public CycleAddTaskRequest(IEnumerable<int> podIds)
        {
            this.PodIds= new List<int>();
            this.PodIds.AddRange(podIds);
        }
        /// <summary>
        /// Stores the caller's list without copying, so later changes to that list show in PodIds.
        /// </summary>
        public CycleAddTaskRequest(List<int> pods)
        {

            this.PodIds = pods;
        }

        public List<int> PodIds { get; set; }
    }
}
