/*
 * Reads and maintains dictionary entries keyed by a type and an id through one data-layer
 * instance. There are two existence checks. One tests whether GetModel finds an entry. The other
 * is answered by the data layer and also reports whether the entry is deleted. Add, update and
 * delete report true when at least one row is affected.
 */
using System.Collections.Generic;
using SM2.Model;
using Obvevel.Model;
namespace SM2.BLL
{
    public class BASE_DICTIONARY
    {
        DAL.BASE_DICTIONARY dal = new DAL.BASE_DICTIONARY();

        public  SM2.Model.BASE_DICTIONARY GetModel(string type, string id)
        {
            return dal.GetModel(type, id);
        }
        public List<SM2.Model.BASE_DICTIONARY> GetList(string type)
        {
            var li = dal.GetListByType(type);
            return li;
        }

    

        public bool Delete(string type, string id)
        {
            return dal.Delete(type, id) > 0;
        }

        public bool Exists(string type, string id)
        {
            // The entry counts as existing whenever GetModel returns a non-null model; no separate
            // query is made.
            return !(dal.GetModel(type, id)==null);
        }

        /// <summary>
        /// 添加字典
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        public bool Add(SM2.Model.BASE_DICTIONARY mod)
        {
            return dal.Add(mod) > 0;
        }
        /// <summary>
        /// 更新字典
        /// </summary>
        /// <param name="newMod"></param>
        /// <returns></returns>
        public bool Update(SM2.Model.BASE_DICTIONARY newMod)
        {

            return dal.Update(newMod) > 0;
        }

        public List<SM2.Model.BASE_DICTIONARY> GetListFrSql(string type)
        {
           // This uses a different data-layer query from GetList for the same type argument, so
           // the two lists need not match.
           var li= dal.GetListFrSql(type);
            return li;
        }



        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="type"></param>
        /// <param name="id"></param>
        /// <param name="isdel"></param>
        /// <returns></returns>
        public bool Exists(string type, string id, out bool isdel)
        {
            // Unlike the two-argument overload, this asks the data layer directly and also returns
            // the deleted flag through isdel.
            return dal.Exists(type, id, out isdel);
        }
    }
}
