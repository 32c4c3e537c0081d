/*
 * Chooses a provider factory from the text of the connection string and builds a generic
 * TDBOperator around it.
 */
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace com.PelraVo.Data
{
	/// <summary>
	/// 操作Oracle SqlServer 数据库的数据源工厂。
	/// </summary>
	public	class TDBOperatorFactory
	{
		/// <summary>
		/// 获得不同类型的数据源操作对象
		/// </summary>
		/// <param name="ConnectString">连接字符</param>
		/// <returns>操作对象</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TDBOperator GetDBOperator(string ConnectString)
		{
			// Invariant provider names; index 0 is used unless the test below chooses index 1.
			string[] ns = {"System.Data.SqlClient",
		                              "System.Data.MySqlClient" };
			// Surrounding whitespace is removed before the connection string is checked and
			// stored.
			ConnectString = ConnectString.Trim();
			// A connection string that does not contain "数据源" is paired with the first provider
			// name; all other strings fall through to the second.
			if (ConnectString.ToLower().IndexOf("数据源") < 0) return new TDBOperator(DbProviderFactories.GetFactory(ns[0]), ConnectString);
			return new TDBOperator(DbProviderFactories.GetFactory(ns[1]), ConnectString);
		}
	}
}
