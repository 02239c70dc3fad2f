// Stand-in for the DevExpress data event arguments (DevExpress.Data): what an unbound data source
// asks for (PropertyName, Tag) and the Value the handler answers with.
using System;

namespace DevExpress.Data
{
    public class UnboundSourceValueNeededEventArgs : EventArgs
    {
        public UnboundSourceValueNeededEventArgs(string propertyName, object tag = null)
        {
            PropertyName = propertyName;
            Tag = tag;
        }

        public string PropertyName { get; }
        public object Tag { get; }
        public object Value { get; set; }
    }
}
