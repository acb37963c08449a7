/*
 * Business layer for saved report paths. It lists them by code or by user, maps the code lookup
 * into generic code, name and description items, and gives new entries an id before saving.
 */
using System;
using System.Collections.Generic;
using SM2.DAL;
using SM2.Model;
using Obvevel.Model;

namespace SM2.BLL
{
    public class SYS_USER_REPORT_PATH
    {
        private SM2.DAL.SYS_USER_REPORT_PATH dal = new DAL.SYS_USER_REPORT_PATH();
        public List<BasicAttribute> GetListByTableName(string tableName)
        {
            var list = dal.GetListByCode(tableName);
            List<BasicAttribute> tmpList = new List<BasicAttribute>();
            foreach (var temp in list)
            {
                BasicAttribute ba = new BasicAttribute();
                // Each row maps PAGE_SIZE_ID to Code, NAME to Name and PATH to Description; an
                // empty result gives an empty list.
                ba.Code = temp.PAGE_SIZE_ID;
                ba.Name = temp.NAME;
                ba.Description = temp.PATH;
                tmpList.Add(ba);
            }
            return tmpList;
        }

        public List<Model.SYS_USER_REPORT_PATH> GetListByUser(string userId)
        {
            return dal.GetListByUser(userId);
        }

        public Guid Save(Model.SYS_USER_REPORT_PATH mod)
        {
            // An empty ID marks a new entry and gets a fresh Guid; the Guid returned by the data
            // layer is passed back.
            if (mod.ID == Guid.Empty)
                mod.ID = Guid.NewGuid();
          return  dal.Save(mod);

        }

        public bool Delete(Guid id)
        {
            return dal.Delete(id)>0;
        }
    }
}
