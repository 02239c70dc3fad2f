/*
 * Holds only an integer result code, with no message or data.
 */
namespace StationUtility.DataPack.Base
{
    public class CodeIntResult
    {

        /// <summary>
        /// 返回代码
        /// </summary>
        public int ResultCode { get; set; }
    }
}
