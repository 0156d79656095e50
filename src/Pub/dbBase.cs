/*
 * Runs SQL on a caller-supplied ADO.NET connection and loads the result into a named DataSet
 * table.
 */
using System.Data;

namespace Pub.DataBase
{
	/// <summary>
	///  数据库：建在调用者给出的 ADO.NET 连接上
	/// </summary>
	public class dbBase
	{
		private IDbConnection m_连接;

		public dbBase(IDbConnection v_连接)
		{
			m_连接 = v_连接;
		}

		/// <summary>
		///  执行SQL，把结果装入 ds 的表 v_表名；连接只在调用中打开
		/// </summary>
		public void FillDataSetBySql(DataSet ds,string v_表名,string v_sql)
		{
			m_连接.Open();
			try
			{
				using(IDbCommand cmd = m_连接.CreateCommand())
				{
					cmd.CommandText = v_sql;
					using(IDataReader dr = cmd.ExecuteReader())
						ds.Load(dr, LoadOption.OverwriteChanges, v_表名);
				}
			}
			finally
			{
				// Closing in finally leaves the connection closed even when the SQL throws, so
				// later calls can open it again.
				m_连接.Close();
			}
		}
	}
}
