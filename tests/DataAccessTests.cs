/*
 * Checks that the factory's DataAccess methods choose the data access class and connection string
 * from configuration. Each test writes a config file beside the entry assembly naming a DBType and
 * two connection strings, refreshes the cached sections, loads a separate copy of the factory
 * assembly and invokes the named static method by reflection.
 */
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Xunit;

namespace HX_Factory.Tests
{
	/// <summary>
	/// 数据库访问类测试
	/// </summary>
	public class DataAccessTests
	{
		/// <summary>
		/// 按配置重新加载 HX_Factory 并调用方法
		/// </summary>
		private static string Call(string method, string dbType)
		{
			File.WriteAllText(Assembly.GetEntryAssembly().Location + ".config", "<configuration><appSettings><add key=\"DBType\" value=\"" + dbType
				+ "\"/></appSettings><connectionStrings><add name=\"WebConnectionString\" connectionString=\"web\"/>"
				+ "<add name=\"PositionConnectionString\" connectionString=\"position\"/></connectionStrings></configuration>");
			// Without these refreshes, later reads could still return the previously cached
			// settings.
			ConfigurationManager.RefreshSection("appSettings");
			ConfigurationManager.RefreshSection("connectionStrings");
			// A new load context gives its own copy, so static state starts anew under the
			// rewritten settings.
			Assembly factory = new AssemblyLoadContext(null).LoadFromAssemblyPath(typeof(DataAccess).Assembly.Location);
			object result = factory.GetType("HX_Factory.DataAccess").GetMethod(method).Invoke(null, null);
			// For example, SQLSERVER with Create yields "HX_DAL.SQLDBObject web".
			return result.GetType().FullName + " " + result.GetType().GetProperty("ConnectionString").GetValue(result);
		}

		[Theory]
		[InlineData("SQLSERVER", "HX_DAL.SQLDBObject web")]
		[InlineData("ACCESS", "HX_DAL.OLEDBObject web")]
		public void CreateChoosesObjectByDBType(string dbType, string expected)
		{
			Assert.Equal(expected, Call("Create", dbType));
		}

		[Fact]
		public void CreatePositionUsesPositionConnectionString()
		{
			Assert.Equal("HX_DAL.SQLDBObject position", Call("CreatePosition", "SQLSERVER"));
		}
	}
}
