/*
 * Builds database access objects from configuration: the DBType setting picks the SQL Server or
 * the OLE DB implementation, and each factory method pairs that choice with one of two configured
 * connection strings, all read once into static fields.
 */
using System.Configuration;

namespace HX_Factory
{
	/// <summary>
	/// 数据库访问类
	/// </summary>
	public class DataAccess
	{
		#region 私有构造函数和方法

		private DataAccess(){}

		/// <summary>
		/// If the DBType key is missing, ToString throws here, so the class fails to initialize and
		/// every call to it fails.
		/// </summary>
		private static readonly string sDBType = System.Configuration.ConfigurationManager.AppSettings["DBType"].ToString();
        private static readonly string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["WebConnectionString"].ConnectionString;
        
        private static readonly string PconnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["PositionConnectionString"].ConnectionString;

		#endregion
		
		#region 公有静态方法

		/// <summary>
		/// 创建数据访问对象
		/// </summary>
		/// <returns></returns>
		public static HX_IDAL.IDbObject Create()
		{
			// The match is exact and case-sensitive, so any other value, such as "sqlserver",
			// selects OLE DB.
			if (sDBType == "SQLSERVER")
			{
				return new HX_DAL.SQLDBObject(connectionString);
			}
			else
			{
				return new HX_DAL.OLEDBObject(connectionString);
			}
		}


        /// <summary>
        /// 创建数据访问对象
        /// </summary>
        /// <returns></returns>
        public static HX_IDAL.IDbObject CreatePosition()
        {
            // Same rule as Create, applied to the position connection string.
            if (sDBType == "SQLSERVER")
            {
                return new HX_DAL.SQLDBObject(PconnectionString);
            }
            else
            {
                return new HX_DAL.OLEDBObject(PconnectionString);
            }
        }

		#endregion
	}
}
