/*
 * Tests the asset query against a temporary SQLite database seeded with three assets. It checks
 * which IDs each filter combination returns, and that a failing query leaves the connection closed
 * and usable.
 */
using System.Data;
using System.IO;
using System.Linq;
using DorleNix.DataAccess.ZiChan2;
using Microsoft.Data.Sqlite;
using Pub.DataBase;
using Xunit;

public class da资产选择Tests
{
	private SqliteConnection 连接 = new SqliteConnection("Data Source=" + Path.GetTempFileName());
	private da资产选择 da = new da资产选择();

	public da资产选择Tests()
	{
		连接.Open();
		SqliteCommand cmd = 连接.CreateCommand();
		// The schema script is read from the working directory, and the third row's apostrophe is
		// doubled for SQL.
		cmd.CommandText = File.ReadAllText("ZC资产名称.sql")
			+ "INSERT INTO ZC资产名称 VALUES (1,'台式电脑','M720','台'),(2,'笔记本电脑','ThinkPad','台'),(3,'钢笔','O''Neil','支');";
		cmd.ExecuteNonQuery();
		// Left closed because each dbBase query opens and closes it itself.
		连接.Close();
		da.DataBase = new dbBase(连接);
	}

	[Theory]
	[InlineData("", "", "", "1,2,3")]
	[InlineData("电脑", "", "", "1,2")]
	[InlineData("LIKE '笔%'", "", "", "2")]
	[InlineData("", "O'Neil", "like '支'", "3")]
	[InlineData("", "LIKE 'Think%'", "台", "2")]
	public void 查询资产_按条件筛选(string v_资产名称, string v_规格型号, string v_计量单位, string v_结果)
	{
		DataSet ds = new DataSet();
		da.fn查询资产(ds, v_资产名称 != "", v_资产名称, v_规格型号 != "", v_规格型号, v_计量单位 != "", v_计量单位);
		Assert.Equal(v_结果, string.Join(",", ds.Tables["资产"].Rows.Cast<DataRow>().Select(r => r["ID"])));
	}

	[Fact]
	public void 查询资产_SQL出错后仍可再查()
	{
		Assert.Throws<SqliteException>(() => da.fn查询资产(new DataSet(), true, "LIKE", false, "", false, ""));
		Assert.Equal(ConnectionState.Closed, 连接.State);
		// Reuses the theory to show a normal query still works afterwards.
		查询资产_按条件筛选("钢笔", "", "", "3");
	}
}
