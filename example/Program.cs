/*
 * Queries the SQLite file named by args[0] for assets and prints each result row tab-separated.
 */
#:package Microsoft.Data.Sqlite@10.0.15
#:project ../src
#:property Nullable=disable
// 参数：数据库文件 资产名称 规格型号 计量单位，空参数不查询该条件
using System.Data;
using DorleNix.DataAccess.ZiChan2;
using Microsoft.Data.Sqlite;
using Pub.DataBase;

da资产选择 da = new da资产选择();
da.DataBase = new dbBase(new SqliteConnection("Data Source=" + args[0]));
DataSet ds = new DataSet();
// Each flag is false for an empty argument, which drops that filter.
da.fn查询资产(ds, args[1] != "", args[1], args[2] != "", args[2], args[3] != "", args[3]);
foreach(DataRow row in ds.Tables["资产"].Rows)
	Console.WriteLine(string.Join("\t", row.ItemArray));
