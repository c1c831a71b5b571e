namespace HX_IDAL
{
	/// <summary>
	/// 数据访问对象接口
	/// </summary>
	public interface IDbObject
	{
		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		string ConnectionString { get; }
	}
}
