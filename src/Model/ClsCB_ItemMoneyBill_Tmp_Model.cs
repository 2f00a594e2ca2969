/*
 * Holds one imported fee reading of a room for a year and period: the fee item, the room, the
 * reading span, quantity, price, money, waste and begin and end balances. All three dates default
 * to today when the object is built, and the strings default to empty.
 */
using System;

namespace Model
{
    /// <summary>An imported fee reading of a room (CB_ItemMoneyBill_Tmp).</summary>
    public class ClsCB_ItemMoneyBill_Tmp_Model
    {
        public long HInterID;
        public long HYear;
        public long HPeriod;
        public DateTime HDate = DateTime.Today;
        public long HItMoneyID;
        public long HRoomID;
        public DateTime HBeginDate = DateTime.Today;
        public DateTime HEndDate = DateTime.Today;
        public double HQty;
        public double HPrice;
        public double HMoney;
        public double HWaster;
        public double HBeginBalance;
        public double HEndBalance;
        public double HTimes;
        public double HRelationQty;
        public double HRelationMoney;
        public string HRemark = "";
        public string HExplanation = "";
        public string HBillSubType = "";
    }
}
