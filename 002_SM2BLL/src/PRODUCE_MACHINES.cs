/*
 * Turns machine inventory upload rows into cutting orders (a header plus numbered lines) and into
 * stock bills whose lines book quantities in or out by each row's direction sign. Save(list,
 * storage) takes the rows of one storage, has SaveMatchinesList create and store one order per
 * material, then hands that order's lines to Post, which writes a stock bill and re-saves the
 * lines flagged as posted. The ORDER_ID overload of SaveMatchinesListAll instead builds an order
 * and a stock bill per storage row, saves them all in one batch, then refreshes the sale order
 * lines' ready flag. Before lines are built, the dimensions of the upload rows are reordered in
 * place, so the caller's objects come back changed. Lock toggles an order's lock state, and
 * Delete, GetModel and GetLine pass straight to the data layer.
 */
using SM2.DAL;
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SM2.BLL
{
    public class PRODUCE_MACHINES
    {
        /// <summary>
        /// Data-layer instance used by the instance methods; the static SaveMatchinesList creates
        /// its own instead.
        /// </summary>
        private SM2.DAL.PRODUCE_MACHINES dal = new SM2.DAL.PRODUCE_MACHINES();

        /// <summary>
        /// Builds one cutting order per material of the given storage, and posts each order's
        /// lines as its own stock bill at once.
        /// </summary>
        public void Save(List<MatchinesInventoryUploadLog> templist, string FStorageID)
        {

            // Only rows of the given storage take part; if none match, the loop below never runs
            // and nothing is saved.
            var list= templist.Where(w => w.StorageID == FStorageID).ToList();
           
          foreach  (var m in list.GroupBy(g => g.MaterialID).Select(g => g.First()))
          {
              // The lines are all rows of the same material within the filtered list, so each
              // material is taken once, at its first row.
              var lines = SaveMatchinesList(list,m);
              // Post runs after SaveMatchinesList has stored the header, because Post reloads that
              // header by the lines' shared ID.
              Post(lines);
          }  
        }
         
         /// <summary>
         /// 直接将扫描日志记录形成库存记录
         /// </summary>
         /// <param name="templist"></param>
         public static void SaveStockByLog(List<MatchinesInventoryUploadLog> templist)
         {
             // Every log row becomes one line of a single verified stock bill; the bill's own
             // storage is left empty and each line carries its row's StorageID.
             var billid = Guid.NewGuid();
             var bill = new SM2.Model.STOCK_BILL { 
             IsNew=true,
             CREATED=Login.User.UserInformation,
             CREATE_TIME=DateTime.Now,
              ID=billid,
               IS_VERIFY=true,
                SN=Helper.GetSn("STOCK_BILL"),
                 STORAGE_ID=""
             };
             var lines = new List<STOCK_BILL_LINE>();
             for (var i = 0; i < templist.Count; i++)
             {
                 var m = templist[i];
                 // The material is looked up once per row to get its base and common units.
                 var mmodel=new BASE_MATERIALS().GetModelByNameOrID(m.MaterialID);
                 // A Direction of "+" fills only the in quantities and "-" only the out
                 // quantities; any other value leaves all four at zero. SIZE is "Φ{W}*{L}" when T
                 // is 0, otherwise "{T}*{W}*{L}"; for example, T=0, W=30, L=500 gives "Φ30*500".
                 lines.Add(new STOCK_BILL_LINE
                 {
                      ID=Guid.NewGuid(),
                       PID=billid,
                        IsNew=true,
                         BASE_IN_QTY=m.Direction=="+"?m.BaseQty:0,
                         IN_QTY=m.Direction =="+"?m.Qty:0,
                         BASE_OUT_QTY=m.Direction=="-"?m.BaseQty:0,
                         OUT_QTY=m.Direction=="-"?m.Qty:0,
                         BASE_UNIT_ID=mmodel.UNIT,
                        DENSITY=m.Density,
                        FLOW_NAME="自动切割单",
                        FORMULA="",
                        LENGTH=m.L,
                        MATERIAL_ID=m.MaterialID,
                        O_BILL_TYPE="PRODUCE_MACHINES",
                        OID=m.OrderLineID,
                        OSN="",
                        STORAGE_ID=m.StorageID,
                        THICKNESS=m.T,
                        UNIT_ID=mmodel.COMMON_UNIT,
                        WIDTH=m.W,
                        SIZE=m.T==0?string.Format("Φ{0}*{1}",m.W,m.L):string.Format("{0}*{1}*{2}",m.T,m.W,m.L)
                     
                 });
             }
             // Nothing here checks templist for emptiness, so an empty list still passes a bill
             // with no lines to STOCK_BILL.Save.
             new STOCK_BILL().Save(bill, null, lines);
         
         }

        /// <summary>
        /// Creates and saves one cutting order for m's material. The header takes m's values plus
        /// the material's units, density and name, and every row of tempmodlist with that
        /// MaterialID becomes a numbered line; the lines are returned so Post can stock them.
        /// </summary>
        public static List<PRODUCE_MACHINES_LINE> SaveMatchinesList(List<MatchinesInventoryUploadLog> tempmodlist, MatchinesInventoryUploadLog m)
        {
            var matmodel = new BASE_MATERIALS().GetModelByNameOrID(m.MaterialID);
            // The header is created locked, with a message naming the user and the time. Its SIZE
            // is empty when T and W are both 0; otherwise it is "Φ{W}*{L}" when T is 0 and
            // "{T}*{W}*{L}" when it is not. It uses m's dimensions before the loop below sorts
            // them.
            SM2.Model.PRODUCE_MACHINES pmod = new SM2.Model.PRODUCE_MACHINES()
            {
                IsNew = true,
                ORDER_ID = m.OrderSN,
                BASE_QTY = m.BaseQty,
                CREATED = Login.User.UserInformation,
                ID = Guid.NewGuid(),
                CREATE_TIME = DateTime.Now,
                LENGTH = m.L,
                MATERIAL_ID = m.MaterialID,
                ORDER_LINE = m.OrderLineID,
                BASE_UNIT_ID = matmodel.UNIT,
                MATERIAL_NAME = matmodel.NAME,
                QTY = m.Qty,
                THICKNESS = m.T,
                UNIT_ID = matmodel.COMMON_UNIT,
                WIDTH = m.W, IS_LOCK = "Y",
                LOCK_MSG = string.Format("{0}在{1}创建时锁定", Login.User.UserInformation, DateTime.Now),
                DENSITY=matmodel.DENSITY,
                SIZE = m.T == 0 && m.W == 0 ? "" : string.Format("{0}{1}*{2}", m.T == 0 ? "Φ" : m.T + "*", m.W, m.L)
            };

            var listline = new List<PRODUCE_MACHINES_LINE>();

            // The rows are filtered by material only; any storage filtering is up to the caller.
            var modlist = tempmodlist.Where(w => w.MaterialID == m.MaterialID).ToList();
            var pm = 0;
           foreach (var mod in modlist)
            {
                // SORTID numbers the lines from 1 in list order.
                pm++;
                //优先使用厚度单位
                if (mod.T > 0)
                {
                    var tw = new double[] { mod.T, mod.L, mod.W };
                    var newTwL = tw.OrderBy(o => o).ToArray();
                    mod.T = newTwL[0];
                    mod.W = newTwL[1];
                    mod.L = newTwL[2];
                    // Two zeros can only come from L and W both being 0: T=8 sorts to [0,0,8] and
                    // is restored as T=8 with W and L set to zero.
                    if (newTwL[0] == 0 && newTwL[1] == 0)
                    {
                        mod.T = newTwL[2];
                        mod.W = 0; mod.L = 0;
                    }
                }

                // Each line points at its header through ID = pmod.ID, keeps its row's direction
                // sign in FTYPE and starts unposted.
                var line = new PRODUCE_MACHINES_LINE()
                    {
                        IsNew = true,
                        ROWID = Guid.NewGuid(),
                        SORTID = pm,
                        ID = pmod.ID,
                        BASE_QTY = mod.BaseQty,
                        BASE_UNIT_ID = matmodel.UNIT,
                        DENSITY = matmodel.DENSITY,
                        STORAGE_ID = mod.StorageID,
                        LENGTH = mod.L,
                        MATERIAL_ID = mod.MaterialID,
                        MATERIAL_NAME = matmodel.NAME,
                        QTY = mod.Qty,
                        THICKNESS = mod.T,
                        UNIT_ID = matmodel.COMMON_UNIT,
                        WIDTH = mod.W,
                        FTYPE = mod.Direction,
                        IS_POSTED = "0",
                        SIZE = mod.T == 0 && mod.W == 0 ? "" : string.Format("{0}{1}*{2}", mod.T == 0 ? "Φ" : mod.T+ "*", mod.W, mod.L)
                    };
                listline.Add(line);

              
            }
            
            // Header and lines are stored before returning, with no lines to delete.
            new SM2.DAL.PRODUCE_MACHINES().Save(pmod,null, listline);

            return listline;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="pmod"></param>
        /// <param name="list"></param>
        public void Save(SM2.Model.PRODUCE_MACHINES pmod, List<PRODUCE_MACHINES_LINE> deletelist,List<PRODUCE_MACHINES_LINE> list)
        {
           
            dal.Save(pmod,deletelist, list);
        
        }

        public SM2.Model.PRODUCE_MACHINES GetModel(Guid id)
        {
            return dal.GetModel(id);
        }


        public List<PRODUCE_MACHINES_LINE> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }


        /// <summary>
        /// 锁定裁剪单
        /// </summary>
        /// <param name="pmod"></param>
        public bool Lock(SM2.Model.PRODUCE_MACHINES pmod)
        {

            // A locked order is unlocked only when the data layer finds no downstream bill for it;
            // otherwise the exception stops the change before anything is saved.
            if (pmod.IS_LOCK == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new Exception("已存在下游单据无法解锁");
                }
                pmod.IS_LOCK = "N";
                pmod.LOCK_MSG = string.Format("{0}在{1}时解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = "Y";
                pmod.LOCK_MSG = string.Format("{0}在{1}时锁单", Login.User.UserInformation, DateTime.Now);
            }
            // Only the header is passed to the data layer, with both line lists null. The method
            // returns true or throws.
            dal.Save(pmod, null,null);
            return true;
        }


        /// <summary>
        /// 生成库存记录
        /// </summary>
        /// <param name="templist"></param>
        public void Post(List<PRODUCE_MACHINES_LINE> templist)
        {
            // Writes one verified stock bill for the given lines, reading the direction sign from
            // FTYPE and linking each stock line back to its cutting line through OID = ROWID.
            var billid = Guid.NewGuid();
            var bill = new SM2.Model.STOCK_BILL
            {
                IsNew = true,
                CREATED = Login.User.UserInformation,
                CREATE_TIME = DateTime.Now,
                ID = billid,
                IS_VERIFY = true,
                SN = Helper.GetSn("STOCK_BILL"),
                STORAGE_ID = ""
            };
            var lines = new List<STOCK_BILL_LINE>();
            for (var i = 0; i < templist.Count; i++)
            {
                var m = templist[i];
                lines.Add(new STOCK_BILL_LINE
                {
                    ID = Guid.NewGuid(),
                    PID = billid,
                    IsNew = true,
                    BASE_IN_QTY = m.FTYPE == "+" ? m.BASE_QTY : 0,
                    IN_QTY = m.FTYPE == "+" ? m.QTY : 0,
                    BASE_OUT_QTY = m.FTYPE == "-" ? m.BASE_QTY : 0,
                    OUT_QTY = m.FTYPE == "-" ? m.QTY : 0,
                    BASE_UNIT_ID = m.BASE_UNIT_ID,
                    DENSITY = m.DENSITY,
                    FLOW_NAME = "切割单",
                    FORMULA = "",
                    LENGTH = m.LENGTH,
                    MATERIAL_ID = m.MATERIAL_ID,
                    O_BILL_TYPE = "PRODUCE_MACHINES",
                    OID = m.ROWID,
                    OSN = "",
                    STORAGE_ID = m.STORAGE_ID,
                    THICKNESS = m.THICKNESS,
                    UNIT_ID = m.UNIT_ID,
                    WIDTH = m.WIDTH,
                    SIZE = m.THICKNESS == 0 ? string.Format("Φ{0}*{1}", m.WIDTH, m.LENGTH) : string.Format("{0}*{1}*{2}", m.THICKNESS, m.WIDTH, m.LENGTH)

                });
                // The line is marked posted in memory; that flag reaches the database through the
                // dal.Save below.
                m.IS_POSTED = "1";
                m.IsModify = true;
            }
            // With no lines nothing is written, which also keeps templist[0] from being read on an
            // empty list. The header is reloaded by the first line's ID, so all lines must belong
            // to one order, as SaveMatchinesList produces.
            if (lines.Count > 0)
            {
                new STOCK_BILL().Save(bill, null, lines);
                dal.Save(dal.GetModel(templist[0].ID), null, templist);
            }
        }



        /// <summary>
        /// 删除裁剪单
        /// </summary>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            return dal.Delete(id);
        }



        /// <summary>
        /// Copies every upload row, of any storage, into a temp row with a computed Size, then lets
        /// the data layer build the orders for TStorageID under the current user. Dimensions are
        /// not reordered on this path. Size follows the stock-line rule: T=2, W=40, L=300 gives
        /// "2*40*300".
        /// </summary>
        public void SaveMatchinesListAll(List<MatchinesInventoryUploadLog> uploadlist, string TStorageID)
        {
            var templist = new List<Temp_MatchinesInventoryUploadLog>();
            uploadlist.ForEach(m =>
            {
                templist.Add(new Temp_MatchinesInventoryUploadLog
                {
                     BaseQty=m.BaseQty,
                      Density=m.Density,
                       Direction=m.Direction,
                        L=m.L,
                         MaterialID=m.MaterialID,
                          OrderLineID=m.OrderLineID,
                           OrderLineIndex=m.OrderLineIndex,
                            OrderSN=m.OrderSN,
                             Qty=m.Qty,
                              StorageID=m.StorageID,
                               T=m.T,
                                W=m.W,
                                 Size=m.T==0?string.Format("Φ{0}*{1}",m.W,m.L):string.Format("{0}*{1}*{2}",m.T,m.W,m.L)

                });
            });


            dal.SaveMatchinesListAll(templist, TStorageID, Login.User.UserInformation);

        
        }


        /// <summary>
        /// Builds one cutting order and one stock bill for each upload row in TStorageID, collects
        /// them, and saves the whole set in a single data-layer call.
        /// </summary>
        public void SaveMatchinesListAll(List<MatchinesInventoryUploadLog> uploadlist, string TStorageID,Guid ORDER_ID)
        {

            var list = new List<PRODUCE_MACHINES_LIST>();

            var m_list = uploadlist.Where(w => w.StorageID == TStorageID).ToList();
            // matmodel holds the last material looked up; it is reloaded only when MaterialID
            // differs from the previous row's, so consecutive rows of one material share a lookup.
            SM2.Model.BASE_MATERIALS_VIEW matmodel = new BASE_MATERIALS_VIEW();
            foreach (var m in m_list)
            {
                if (matmodel.ID != m.MaterialID)
                    matmodel = new BASE_MATERIALS().GetModelByNameOrID(m.MaterialID);

                SM2.Model.PRODUCE_MACHINES pmod = new SM2.Model.PRODUCE_MACHINES()
                {
                    IsNew = true,
                    ORDER_ID = m.OrderSN,
                    BASE_QTY = m.BaseQty,
                    CREATED = Login.User.UserInformation,
                    ID = Guid.NewGuid(),
                    CREATE_TIME = DateTime.Now,
                    LENGTH = m.L,
                    MATERIAL_ID = m.MaterialID,
                    ORDER_LINE = m.OrderLineID,
                    BASE_UNIT_ID = matmodel.UNIT,
                    MATERIAL_NAME = matmodel.NAME,
                    QTY = m.Qty,
                    THICKNESS = m.T,
                    UNIT_ID = matmodel.COMMON_UNIT,
                    WIDTH = m.W,
                    IS_LOCK = "Y",
                    LOCK_MSG = string.Format("{0}在{1}创建时锁定", Login.User.UserInformation, DateTime.Now),
                    DENSITY = matmodel.DENSITY,
                    SIZE = m.T == 0 && m.W == 0 ? "" : string.Format("{0}{1}*{2}", m.T == 0 ? "Φ" : m.T + "*", m.W, m.L)
                };


                // The stock bill SN joins the order SN with the 1-based line index; for example,
                // OrderSN "S01" with OrderLineIndex 0 gives "PMS01_1".
                var bill = new SM2.Model.STOCK_BILL
                {
                    CREATED = Login.User.UserInformation,
                    CREATE_TIME = DateTime.Now,
                    ID = Guid.NewGuid(),
                    IS_VERIFY = true,
                    SN = "PM" + m.OrderSN + "_" + (m.OrderLineIndex + 1),
                    STORAGE_ID = ""
                };
                var listline = new List<PRODUCE_MACHINES_LINE>();
                var stocklines = new List<STOCK_BILL_LINE>();

                // The lines come from the whole uploadlist, not just m_list, so rows of other
                // storages with the same order line and index are included. Each matching row of
                // m_list builds its own order over that same set of rows.
                var modlist = uploadlist.Where(w => w.OrderLineID == m.OrderLineID && w.OrderLineIndex == m.OrderLineIndex).ToList();
                var pm = 0;
                foreach (var mod in modlist)
                {
                    //优先使用厚度单位
                    if (mod.T > 0)
                    {
                        var tw = new double[] { mod.T, mod.L, mod.W };
                        var newTwL = tw.OrderBy(o => o).ToArray();
                        mod.T = newTwL[0];
                        mod.W = newTwL[1];
                        mod.L = newTwL[2];
                     if (newTwL[0] == 0 && newTwL[1] == 0)
                        {
                            mod.T = newTwL[2];
                            mod.W = 0; mod.L = 0;
                        }
                    }
                    // SORTID is incremented after the dimension sort here, but numbering still
                    // starts at 1.
                    pm++;
                    var line = new PRODUCE_MACHINES_LINE()
                    {
                        IsNew = true,
                        ROWID = Guid.NewGuid(),
                        SORTID = pm,
                        ID = pmod.ID,
                        BASE_QTY = mod.BaseQty,
                        BASE_UNIT_ID = matmodel.UNIT,
                        DENSITY = matmodel.DENSITY,
                        STORAGE_ID = mod.StorageID,
                        LENGTH = mod.L,
                        MATERIAL_ID = mod.MaterialID,
                        MATERIAL_NAME = matmodel.NAME,
                        QTY = mod.Qty,
                        THICKNESS = mod.T,
                        UNIT_ID = matmodel.COMMON_UNIT,
                        WIDTH = mod.W,
                        FTYPE = mod.Direction,
                        IS_POSTED = "0",
                        SIZE = mod.T == 0 && mod.W == 0 ? "" : string.Format("{0}{1}*{2}", mod.T == 0 ? "Φ" : mod.T + "*", mod.W, mod.L)
                    };

                    //库存信息
                    stocklines.Add(new STOCK_BILL_LINE()
                      {
                          ID = Guid.NewGuid(),
                          PID = bill.ID,
                          IsNew = true,
                          BASE_IN_QTY = line.FTYPE == "+" ? line.BASE_QTY : 0,
                          IN_QTY = line.FTYPE == "+" ? line.QTY : 0,
                          BASE_OUT_QTY = line.FTYPE == "-" ? line.BASE_QTY : 0,
                          OUT_QTY = line.FTYPE == "-" ? line.QTY : 0,
                          BASE_UNIT_ID = line.BASE_UNIT_ID,
                          DENSITY = line.DENSITY,
                          FLOW_NAME = "切割单",
                          FORMULA = "",
                          LENGTH = line.LENGTH,
                          MATERIAL_ID = line.MATERIAL_ID,
                          O_BILL_TYPE = "PRODUCE_MACHINES",
                          OID = line.ROWID,
                          OSN = m.OrderSN,
                          STORAGE_ID = line.STORAGE_ID,
                          THICKNESS = line.THICKNESS,
                          UNIT_ID = line.UNIT_ID,
                          WIDTH = line.WIDTH,
                          SIZE = line.THICKNESS == 0 ? string.Format("Φ{0}*{1}", line.WIDTH, line.LENGTH) : string.Format("{0}*{1}*{2}", line.THICKNESS, line.WIDTH, line.LENGTH)
                      });
                    // The stock line built just above takes this line's ROWID as OID and the order
                    // SN as OSN, so each stock line traces back to its cutting line and order.
                    listline.Add(line);
                }

                // Each order stays grouped with its lines, its stock bill and the stock lines so
                // that SaveList can write them together.
                list.Add(new PRODUCE_MACHINES_LIST { 
                mod=pmod,
                 list=listline,
                  stocmod=bill,
                   stocline=stocklines
                
                });
            }

            dal.SaveList(list);

            // This runs after SaveList so the new orders are counted. Every line of sale order
            // ORDER_ID gets IS_READY 'Y' if some cutting order references its ROWID through
            // ORDER_LINE, and 'N' if none does.
            Helper.ExecuteNonQuery("UPDATE SALE_ORDER_LINE SET IS_READY=CASE WHEN  PRODUCE_MACHINES.ID IS NULL THEN  'N' ELSE 'Y' END \r\n  FROM SALE_ORDER_LINE\r\nLEFT JOIN PRODUCE_MACHINES PRODUCE_MACHINES ON SALE_ORDER_LINE.ROWID=PRODUCE_MACHINES.ORDER_LINE\r\nWHERE SALE_ORDER_LINE.ID=@ID", new System.Data.SqlClient.SqlParameter("@ID", ORDER_ID));
        }


    }
}
