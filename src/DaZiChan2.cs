/*================================================
 * DataAccess原型层
 * 
 * 描述：固定资产系统
================================================*/
using System;
using System.Data;
using Pub.DataAccess;
using Pub.DataBase;

namespace DorleNix.DataAccess.ZiChan2
{
	/// <summary>
	///  资产申请
	/// </summary>
	public class da资产申请 : daBase
	{


		public void fn资产申请_查询()
		{
		
		}
	}
	/// <summary>
	///  选择资产
	/// </summary>
	public class da资产选择 : daBase
	{
	
		public da资产选择()
		{
		}

		//获取需要的数据
		public void fn查询资产(DataSet ds,
			bool bol是否查询资产名称,string v_资产名称,
			bool bol是否查询规格型号,string v_规格型号,
			bool bol是否查询计量单位,string v_计量单位)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			try
			{		    
				str.Append(@"
				              SELECT 
                                    ZCMC.ID
				                    ,ZCMC.资产名称
                                    ,ZCMC.规格型号
                                    ,ZCMC.计量单位
				              FROM ZC资产名称 AS ZCMC
				              ");
				// Starting the filter with WHERE 1=1 lets each optional condition below begin with
				// AND whatever flags are set; with all three flags false, every row of ZC资产名称 is
				// selected.
				str.Append(" WHERE 1=1 ");
                
				//对资产名称设置查询条件 ///////////////////////////////
				if(bol是否查询资产名称)
				{
					// A value containing LIKE in any case is taken as a full comparison and
					// appended as it stands, e.g. "LIKE 'PC%'"; any other value, e.g. "PC",
					// becomes LIKE '%PC%' with its single quotes doubled. A null value here
					// throws.
					if(v_资产名称.ToUpper().IndexOf("LIKE")>=0)
						str.Append(" AND ZCMC.资产名称 " + v_资产名称 + " ");	
					else
						str.Append(" AND ZCMC.资产名称 LIKE '%" + v_资产名称.Replace("'", "''") + "%'");
				}
				//对规格型号设置查询条件 ///////////////////////////////
				if(bol是否查询规格型号)
				{
					// Same rule as the asset name above, applied to 规格型号.
					if(v_规格型号.ToUpper().IndexOf("LIKE")>=0)
						str.Append(" AND ZCMC.规格型号 " + v_规格型号 + " ");	
					else
						str.Append(" AND ZCMC.规格型号 LIKE '%" + v_规格型号.Replace("'", "''") + "%'");
				}
				//对计量单位设置查询条件 ///////////////////////////////
				if(bol是否查询计量单位)
				{
					// Same rule again, applied to 计量单位.
					if(v_计量单位.ToUpper().IndexOf("LIKE")>=0)
						str.Append(" AND ZCMC.计量单位 " + v_计量单位 + " ");	
                    else
                        str.Append(" AND ZCMC.计量单位 LIKE '%" + v_计量单位.Replace("'", "''") + "%'");
				}
				

				// Hands the caller's DataSet, the table name 资产 and the built SQL to the inherited
				// DataBase member.
				this.DataBase.FillDataSetBySql(ds,"资产",str.ToString());
				return;
			}
			catch(Exception e)
			{
				throw e;
			}
		}	


	}



}
