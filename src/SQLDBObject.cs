namespace HX_DAL
{
	/// <summary>
	/// SQL Server 数据访问类
	/// </summary>
	public class SQLDBObject : HX_IDAL.IDbObject
	{
		public SQLDBObject(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		public string ConnectionString { get; }
	}
}
