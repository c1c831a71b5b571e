namespace HX_DAL
{
	/// <summary>
	/// OLE DB 数据访问类
	/// </summary>
	public class OLEDBObject : HX_IDAL.IDbObject
	{
		public OLEDBObject(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		public string ConnectionString { get; }
	}
}
