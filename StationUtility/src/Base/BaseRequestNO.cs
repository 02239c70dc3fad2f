/*
 * Carries a single request number, set once through the constructor.
 */
namespace StationUtility.DataPack.Base
{
    public class BaseRequestNO
    {

        public BaseRequestNO(string requestNo)
        {
            this.RequestNo = requestNo;
        }
        public string RequestNo { get; set; }
    }
}
