/*
 * Wraps one entered quantity, set through the constructor.
 */
namespace StationUtility.DataPack.Cycle
{
    public class OperationCycleEnterQtyRequest
    {
        public OperationCycleEnterQtyRequest(int qty) { 
        this.Qty = qty;
        }
        public int Qty { get; set; }
    }
}
