using System.Collections.Generic;

namespace BriveNex
{
    /// <summary>
    /// 实体列表基类，TEntityList 由此派生
    /// </summary>
    public class EntityList
    {
        private List<Entity> _Items = new List<Entity>();

        /// <summary>
        /// 列表中的实体
        /// </summary>
        protected List<Entity> Items
        {
            get { return _Items; }
        }

        /// <summary>
        /// 获取这个表的枚举器
        /// </summary>
        /// <returns>枚举器</returns>
        public IEnumerator<Entity> GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }
}
