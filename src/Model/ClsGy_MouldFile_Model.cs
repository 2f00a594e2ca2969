/*
 * Holds one mould file as public fields: the mould's description, its material and supplier both
 * by ID and by number, its life and output figures, and the bill's stamps. HDate starts at today's
 * date when the object is made, while every other date in the class is text.
 */
using System;

namespace Model
{
    /// <summary>
    /// A mould file (Gy_MouldFileMain): the mould's own fields, its lookups by ID, and the bill's
    /// number, date, status and audit stamps (names and dates as text, blank when not set).
    /// </summary>
    public class ClsGy_MouldFile_Model
    {
        public long HInterID;
        public string HBillNo = "";
        public DateTime HDate = DateTime.Today;
        public int HYear;
        public int HPeriod;
        public int HBillStatus;
        public string HRemark = "";
        public string HMouldNo = "";
        public string HName = "";
        public string HModel = "";
        public string HModel2 = "";
        public string HDiameter = "";
        public string HSubjoin = "";
        public string HSubjoin2 = "";
        public string HPICNo = "";
        public string HWorkMaterModel = "";
        /// <summary>
        /// HMaterID and HMaterNumber are set separately, as are HSupID and HSupNumber; nothing in
        /// this class keeps a number in step with its ID.
        /// </summary>
        public long HMaterID;
        public string HMaterNumber = "";
        public long HMouldType;
        public long HUnitID;
        public string HOutComDate = "";
        public string HOutComNo = "";
        public long HDeptID;
        public long HSupID;
        public string HSupNumber = "";
        public string HMouldStatus = "";
        public long HWhID;
        public long HRoutingID;
        public long HBomID;
        public string HVersion = "";
        public long HSPGroupID;
        public long HSPID;
        /// <summary>
        /// The life and output figures are float, so they keep only about seven significant digits.
        /// </summary>
        public float HDesignLife;
        public float HUseLife;
        public float HLeaveLife;
        public float HProdQty;
        public float HProdWeight;
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
        public string HCloseMan = "";
        public string HCloseDate = "";
        public string HDeleteMan = "";
        public string HDeleteDate = "";
        public string HUpDater = "";
        public string HUpDateDate = "";
    }
}
