/*
 * Holds one K3 BOM header in omodel and its components in DetailColl, and moves them to and from
 * the K3 database through ClsCNK3 and the shared ClsBillSql and ClsDataMap helpers. Each method
 * opens its own ClsCNK3, so calls share no connection. Saving needs omodel and DetailColl filled
 * first, and ShowBill refills both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SQLHelper;

namespace DAL
{
    /// <summary>A K3 BOM (k3.Gy_ICBomBillMain_K3) with its components (k3.Gy_ICBomBillSub_K3), in the K3 database.</summary>
    public class ClsGy_ICBomBill_K3
    {
        public Model.ClsGy_ICBomBillMain_K3 omodel = new Model.ClsGy_ICBomBillMain_K3();
        public List<Model.ClsGy_ICBomBillSub_K3> DetailColl = new List<Model.ClsGy_ICBomBillSub_K3>();

        /// <summary>Adds omodel and its components as a new BOM, all or nothing.</summary>
        public bool AddBill(ref string sErr)
        {
            ClsCNK3 oCn = new ClsCNK3();
            try
            {
                // Header and components are written inside one transaction on this connection.
                oCn.BeginTran();
                long lID = 0;
                // A failed header insert rolls back and returns with sErr from ClsBillSql.Insert;
                // on success lID holds the new HInterID.
                if (!DBUtility.ClsBillSql.Insert(oCn, "Gy_ICBomBillMain_K3", omodel, "HInterID", ref lID, ref sErr))
                {
                    oCn.RollBack();
                    return false;
                }
                omodel.HInterID = lID;
                foreach (Model.ClsGy_ICBomBillSub_K3 oSub in DetailColl)
                {
                    // Each component is stamped with the header ID held in lID before it is
                    // written on the same transaction.
                    oSub.HInterID = lID;
                    DBUtility.ClsBillSql.Insert(oCn, "Gy_ICBomBillSub_K3", oSub, "", ref lID, ref sErr);
                }
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                // Any exception undoes the inserts made so far, and its message becomes sErr.
                oCn.RollBack();
                sErr = e.Message;
                return false;
            }
        }

        /// <summary>The latest BOM of the material lMaterID: its ID and its first user field; false when it has none.</summary>
        public bool Get_BOMIDByMaterID(long lMaterID, ref long lInterID, ref string sUserDefined1)
        {
            ClsCNK3 oCn = new ClsCNK3();
            // Sorting by HInterID descending puts the highest ID first, so BOMs 12 and 15 for a
            // material give lInterID 15. Errors go to ClsPub.sExeReturnInfo, not to the caller.
            DataSet oDs = oCn.RunProcReturn("select HInterID,HUserDefined1 from Gy_ICBomBillMain_K3 where HMaterID=@HMaterID order by HInterID desc", "Gy_ICBomBillMain_K3",
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HMaterID", lMaterID));
            // On a failed query or a material with no BOM, the ref values are left untouched.
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            lInterID = Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0]["HInterID"]);
            sUserDefined1 = Pub_Class.ClsPub.isStrNull(oDs.Tables[0].Rows[0]["HUserDefined1"]);
            return true;
        }

        /// <summary>Loads the BOM lInterID into omodel and DetailColl; false when it does not stand.</summary>
        public bool ShowBill(long lInterID, ref string sErr)
        {
            ClsCNK3 oCn = new ClsCNK3();
            DataSet oDs = oCn.RunProcReturn("select * from Gy_ICBomBillMain_K3 where HInterID=@HInterID", "Gy_ICBomBillMain_K3", ref sErr, oCn.Param("@HInterID", lInterID));
            // A missing header returns false with omodel and DetailColl unchanged and with sErr
            // not set here.
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            omodel = new Model.ClsGy_ICBomBillMain_K3();
            DBUtility.ClsDataMap.RowToModel(oDs.Tables[0].Rows[0], omodel);
            oDs = oCn.RunProcReturn("select * from Gy_ICBomBillSub_K3 where HInterID=@HInterID order by HEntryID", "Gy_ICBomBillSub_K3", ref sErr, oCn.Param("@HInterID", lInterID));
            if (oDs == null)
            {
                return false;
            }
            // The list is rebuilt only after the component query succeeds, in HEntryID order.
            DetailColl = new List<Model.ClsGy_ICBomBillSub_K3>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                Model.ClsGy_ICBomBillSub_K3 oSub = new Model.ClsGy_ICBomBillSub_K3();
                DBUtility.ClsDataMap.RowToModel(oRow, oSub);
                DetailColl.Add(oSub);
            }
            return true;
        }
    }
}
