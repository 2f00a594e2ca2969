/*
 * Holds one K3 employee as public fields over the base model: placement IDs, pay and deduction
 * figures, status flags, contract and card dates, and personal text. Text starts empty and numbers
 * at zero, and every date starts at the same fixed early date, so an unset date never holds
 * DateTime.MinValue.
 */
using System;

namespace Model
{
    /// <summary>A record of k3.Employee, as its lookup reads it and the K3 employee screen writes it.</summary>
    public class ClsK3_Employee_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        /// <summary>
        /// HLevel is an int here, where most of the other models use long.
        /// </summary>
        public int HLevel;
        /// <summary>
        /// All eleven date fields start at this one value, so each date that is never assigned
        /// holds it.
        /// </summary>
        public DateTime HSignDate = new DateTime(1900, 1, 1);
        public long HDeptID;
        public long HGroupID;
        public long HPostID;
        public long HCTPrjID;
        public long HWorkTypeID;
        public long HDormID;
        public double HEmpRate;
        public double HBasePay;
        public double HInsurance;
        public double HDrydock;
        public double HOtherDeduct3;
        public double HMedicare;
        public bool HStopflag;
        public bool HOverType;
        public bool HNoBrushFlag;
        public bool HShiftFlag;
        public bool HStopwagesFlag;
        public bool HSignStatus;
        public DateTime HBirthDay = new DateTime(1900, 1, 1);
        public DateTime HContractBDate = new DateTime(1900, 1, 1);
        public DateTime HContractEDate = new DateTime(1900, 1, 1);
        public DateTime HJobCardEDate = new DateTime(1900, 1, 1);
        public DateTime HCheckCardEDate = new DateTime(1900, 1, 1);
        public DateTime HHealthCardEDate = new DateTime(1900, 1, 1);
        public DateTime HDimissionDate = new DateTime(1900, 1, 1);
        public DateTime HInsuranceDate = new DateTime(1900, 1, 1);
        public DateTime HInComDate = new DateTime(1900, 1, 1);
        /// <summary>
        /// HContractYear is text rather than a number.
        /// </summary>
        public string HContractYear = "";
        public string HInsuranceStatus = "";
        public string HDimissionReason = "";
        public string HMarr = "";
        public string HNowAdd = "";
        public string HHomeAdd = "";
        public string HOldCompany = "";
        public string HInsuranceNo = "";
        public string HJobCardNo = "";
        public string HArchivesNo = "";
        public string HWorkType = "";
        public string HLinkPhone = "";
        public string HMobilePhone = "";
        public string HFax = "";
        public string HPostalCode = "";
        public string HBank = "";
        public string HBankAccount = "";
        public string HIDCard = "";
        public string HSex = "";
        public string HEmpType = "";
        public string HPayType = "";
    }
}
