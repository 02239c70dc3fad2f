/*
 * Static helpers that split a fixed-position barcode into a PodItem and read a model's properties
 * by reflection, including filling a DevExpress unbound-source value request by property name.
 */
using StationView.Service;
using System;
using System.Reflection;

namespace StationService
{
    public class CommonCS
    {
        public static PodItem BarCodeToPod(string code)
        {
            PodItem podItem = new PodItem();
            // Fixed positions: characters 0–2 are skipped, 3–6 are the pod id, 7 the side, 8 the
            // layer, 9 the box, so "ABC0012314" gives PodId 12, side 3, layer 1, box 4; shorter or
            // non-digit input throws.
            podItem.PodId = int.Parse(code.Substring(3, 4));
            podItem.PodSide = int.Parse(code.Substring(7, 1));
            podItem.Layer = int.Parse(code.Substring(8, 1));
            podItem.BoxId = int.Parse(code.Substring(9, 1));
            return podItem;
        }

        /// <summary>
        /// 遍历类的属性
        /// </summary>
        public static void ForeachClassProperties<T>(T model)
        {
            Type t = model.GetType();
            PropertyInfo[] p = t.GetProperties();
            foreach (PropertyInfo item in p)
            {
                string name = item.Name;   //获取属性名称
                object o = item.GetValue(model, null);   //获取属性值
            }
        }

        /// <summary>
        /// 遍历类的属性获取值
        /// </summary>
        public static void ForeachClassGetValue<T>(T model,DevExpress.Data.UnboundSourceValueNeededEventArgs e)
        {
            Type t = model.GetType();
            // Looks up a public property on the runtime type whose name exactly matches the
            // requested column name; when there is none, the event's Tag is returned as the value
            // instead.
            PropertyInfo info = t.GetProperty(e.PropertyName);
            
            if (info != null)
                e.Value = info.GetValue(model, null);   //获取属性值
            else
                e.Value = e.Tag;
        }
    }
}
