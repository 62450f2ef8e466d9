using System;

namespace QuaviNia.XTime
{
    /// <summary>
    /// Page position and size of a list request. Pages are counted from 1.
    /// </summary>
    [Serializable]
    public class PagingBase
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; } = 1;

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; } = 10;
    }
}
