/*
 * Gives a typed IList<TEntity> view over the Items storage inherited from EntityList, where
 * TEntity is an Entity with a parameterless constructor. Every member forwards to Items, so this
 * class keeps no state of its own, and the base storage's rules on ranges and duplicates apply.
 * Reads cast items back to TEntity, so the typed enumerator works only while the storage holds
 * nothing but that type.
 */
using System.Collections;
using System.Collections.Generic;

namespace BriveNex
{
    public class TEntityList<TEntity>:EntityList, IList<TEntity> where TEntity:Entity,new()
    {

        #region IList<TEntity> 成员

        #region 公有索引器
        /// <summary>
        /// 取出对应序列的实体对象
        /// </summary>
        /// <param name="index">序列号</param>
        /// <returns>对象，不存在时返回空</returns>
        public TEntity this[int index]
        {
            get
            {
                // The as cast gives null instead of throwing when the stored object is not a
                // TEntity. An index outside the range still fails inside Items.
                return (Items[index] as TEntity);
            }
            set
            {
                Items[index] = value;
            }

        }

        /// <summary>
        /// 返回该实体所在列表中的位置
        /// </summary>
        /// <param name="item">实体对象</param>
        /// <returns>位置</returns>
        public int IndexOf(TEntity item)
        {
            return Items.IndexOf(item);
        }
        /// <summary>
        /// 在指定位置插入实体对象
        /// </summary>
        /// <param name="index">位置</param>
        /// <param name="item">实体对象</param>
        public void Insert(int index, TEntity item)
        {
            Items.Insert(index, item);
        }
        /// <summary>
        /// 取消指定位置上的实体
        /// </summary>
        /// <param name="index">位置</param>
        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }
        #endregion

        /// <summary>
        /// 加入新的对象到列表的最后
        /// </summary>
        /// <param name="item">对象</param>
        public void Add(TEntity item)
        {
            Items.Add(item);
        }
        #region 增加按数组对象
        /// <summary>
        /// 增加指定集合的所有对象到此列表开尾
        /// </summary>
        /// <param name="collection">实体集合</param>
        public void AddRange(IEnumerable<TEntity> collection) 
        {
            // Adds one item at a time in enumeration order. A null collection throws when the
            // foreach starts, and items added before an exception stay in the list.
            foreach (TEntity item in collection)
            {
                Add(item);
            }
        }
        #endregion
        /// <summary>
        /// 从列表中找这个对象
        /// </summary>
        /// <param name="item">对象</param>
        /// <returns>是否存在</returns>
        public bool Contains(TEntity item)
        {
            return Items.Contains(item);
        }

        /// <summary>
        /// 将对象赋值到数组的索引值开始的位置
        /// </summary>
        /// <param name="array">对象实体数据</param>
        /// <param name="arrayIndex">开始的索引值</param>
        public void CopyTo(TEntity[] array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }
        /// <summary>
        /// 移走实体对象在此列表中的记录
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns></returns>
        public bool Remove(TEntity item)
        {
            return Items.Remove(item);
        }
        /// <summary>
        /// 清除列表中的所有信息
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        #endregion

        #region ICollection<TEntity> 成员

        /// <summary>
        /// 返回列表中的实体数量
        /// </summary>
        public int Count
        {
            get { return Items.Count; }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // Always false, because every mutating member forwards to Items.
            get { return false; }
        }

        #endregion

        #region IEnumerable<TEntity> 成员

        /// <summary>
        /// 获取这个表的枚举器
        /// </summary>
        /// <returns>枚举器</returns>
        public new IEnumerator<TEntity> GetEnumerator()
        {
            // Copies the items into a new List first, so the returned enumerator walks a snapshot
            // that later changes to Items do not affect. Unlike the indexer, the (TEntity) cast
            // throws InvalidCastException for a stored object of another type.
            List<TEntity> lst = new List<TEntity>();
            foreach (Entity item in this.Items)
            {
                TEntity newItem = (TEntity)item;
                lst.Add(newItem);
            }
            return lst.GetEnumerator();
        }
        #endregion

        #region IEnumerable 成员

        /// <summary>
        /// The non-generic path returns the enumerator of Items itself, with no copy and no cast.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        #endregion
    }
}
