/*
 * Stores and restores grid column layouts for the logged-in user, translating field by field
 * between the data rows and the DgvColumnSet objects in both directions. Login.User.ID scopes both
 * reads and writes.
 */
using System;
using System.Collections.Generic;
using SM2.DAL;
using SM2.Model;
using Obvevel.Model;

namespace SM2.BLL
{
    public class USER_DGV_COLUMN_SET
    {
        private SM2.DAL.USER_DGV_COLUMN_SET dal = new DAL.USER_DGV_COLUMN_SET();

        public List<DgvColumnSet> GetByTabName(string tableName)
        {
            // Only rows for the current user and the given name are read; each becomes a
            // DgvColumnSet with id, width, visibility, sort, header text and name.
            var list = dal.GetListByUserId(Login.User.ID, tableName);
            List<DgvColumnSet> newList = new List<DgvColumnSet>();
            foreach (var o in list)
            {
                newList.Add(new DgvColumnSet() { colId = o.COL_ID, colWidth = o.COL_WIDTH, colVisble = o.COL_VISBLE, colSort = o.COL_SORT, colHeaderText = o.COL_HEADER_TEXT, colName = o.COL_NAME });
            }
            return newList;
        }

        public bool Save(string formName, List<DgvColumnSet> list)
        {
            var colmSetList = new List<SM2.Model.USER_DGV_COLUMN_SET>();
            foreach (var o in list)
            {
                // Each saved row gets a new Guid and is stamped with the form name and the current
                // user.
                colmSetList.Add(new Model.USER_DGV_COLUMN_SET()
                {
                    COL_HEADER_TEXT = o.colHeaderText,
                    COL_ID = o.colId,
                    COL_NAME = o.colName,
                    COL_SORT = o.colSort,
                    COL_VISBLE = o.colVisble,
                    COL_WIDTH = o.colWidth,
                    FROM_NAME = formName,
                    USER_ID = Login.User.ID,
                    ID = Guid.NewGuid(),
                });
            }
            // The whole list goes to the data layer together with the user and form name, and its
            // result is returned as is.
            return dal.Save(Login.User.ID, formName, colmSetList);

        }
    }
}
