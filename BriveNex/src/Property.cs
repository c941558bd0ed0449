namespace BriveNex
{
    /// <summary>
    /// 带值的属性基类，各 *Type 类由此派生
    /// </summary>
    /// <typeparam name="T">值的类型</typeparam>
    public class Property<T>
    {
        private T _Value;

        /// <summary>
        /// 属性值，未赋值时为 default(T)
        /// </summary>
        public T Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// 取得缺省验证器，基类没有验证器
        /// </summary>
        /// <returns></returns>
        public virtual IDataValidator GetDefaultValidator()
        {
            return null;
        }

        /// <summary>
        /// 返回值的文本，表格单元中显示值而非类型名
        /// </summary>
        public override string ToString()
        {
            return _Value == null ? string.Empty : _Value.ToString();
        }
    }
}
