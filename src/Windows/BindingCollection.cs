/*
 * Adds a bulk insert to BindingList for grid data sources. InsertRange inserts the items one by
 * one at index, index+1 and so on, so they keep their order: inserting a, b at 2 puts a at 2 and b
 * at 3.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Garretor.Windows.Forms
{
    /// <summary>
    /// 可绑定集合（表格数据源）
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        /// <summary>
        /// 在指定位置插入多项
        /// </summary>
        public void InsertRange(int index, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Insert(index++, item);
            }
        }
    }
}
