using Pub.DataBase;

namespace Pub.DataAccess
{
	/// <summary>
	///  DataAccess基类
	/// </summary>
	public class daBase
	{
		/// <summary>
		///  查询所用的数据库
		/// </summary>
		public dbBase DataBase;
	}
}
