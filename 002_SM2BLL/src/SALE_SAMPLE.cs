/*
 * Business layer for sales samples that passes listing, single-record lookup, delete, save and
 * verify calls straight to its data-access instance; delete and save report true when at least one
 * row was affected.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
	public class SALE_SAMPLE
	{
        private DAL.SALE_SAMPLE dal = new SM2.DAL.SALE_SAMPLE();
		public List<SALE_SAMPLE_VIEW> GetList(string whereSql ,params SqlParameter[] parameter)
		{
			return dal.GetList(whereSql ,  parameter);
		}

		public Model.SALE_SAMPLE GetModel(System.Guid id)
		{
			return dal.GetModel(id);
		}

		public bool Delete(List<System.Guid> ids)
		{
			return dal.Delete(ids) > 0;
		}

		public bool Save(Model.SALE_SAMPLE mod)
		{
			return dal.Save(mod) > 0;
		}

		public bool Verify(System.Guid id)
		{
			return dal.Verify(id);
		}
	}
}
