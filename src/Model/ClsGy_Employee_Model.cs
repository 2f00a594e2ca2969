/*
 * Carries one employee record on top of the shared base record. It holds links to department,
 * group, post, duty, dorm and other records as long ids, pay and deduction figures as doubles,
 * status flags, and personal, contract and card details. Every date is a string that defaults to
 * empty, so a missing date is empty text rather than a DateTime value.
 */
namespace Model
{
    /// <summary>
    /// A record of Gy_Employee, as its lookup reads it and the employee screen writes it: the dates
    /// as the screen gives them (text), HBSTDeptID as the text of its box's Tag.
    /// </summary>
    public class ClsGy_Employee_Model : DBUtility.ClsGy_Base_Model
    {
        /// <summary>
        /// HParentID, HLevel and HEndflag default to 0, 0 and false on a new record.
        /// </summary>
        public long HParentID;
        public string HShortNumber = "";
        public int HLevel;
        public bool HEndflag;
        /// <summary>
        /// HSignDate is text like the dates further down, placed among the id fields.
        /// </summary>
        public string HSignDate = "";
        public long HDeptID;
        public long HGroupID;
        public long HPostID;
        public long HCTPrjID;
        public long HWorkTypeID;
        public long HDutyID;
        /// <summary>
        /// The one id held as a string, defaulting to "0" rather than empty, unlike the long ids
        /// around it that default to 0.
        /// </summary>
        public string HBSTDeptID = "0";
        public long HDormID;
        /// <summary>
        /// Rates and amounts default to 0.0, so an unset figure reads the same as a real zero.
        /// </summary>
        public double HEmpRate;
        public double HInsuranceSubsidy;
        public double HHighestPay;
        public double HOverPayRate;
        public double HBasePay;
        public double HExamRate;
        public double HInsurance;
        public double HDrydock;
        public double HOtherDeduct3;
        public double HMedicare;
        public double HExamLevPostMoney;
        public double HLeftMoneyRate;
        public long HAge;
        public long HContractYear;
        /// <summary>
        /// Flags default to false until the screen sets them.
        /// </summary>
        public bool HStopflag;
        public bool HOverType;
        public bool HNoBrushFlag;
        public bool HShiftFlag;
        public bool HStopwagesFlag;
        public bool HInsuranceStatus;
        public bool HSignStatus;
        public string HRelDate = "";
        public string HBirthDay = "";
        public string HGradDate = "";
        public string HContractBDate = "";
        public string HContractEDate = "";
        public string HJobCardEDate = "";
        public string HCheckCardEDate = "";
        public string HHealthCardEDate = "";
        public string HDimissionDate = "";
        public string HStayCardEDate = "";
        public string HInsuranceDate = "";
        public string HInComDate = "";
        /// <summary>
        /// HUseFlag is text, not a bool like the flags above.
        /// </summary>
        public string HUseFlag = "";
        public string HRemark = "";
        public string HDimissionReason = "";
        public string HBlighty = "";
        public string HMarr = "";
        public string HNation = "";
        public string HBlightyType = "";
        public string HGovStatus = "";
        public string HBloodType = "";
        public string HStature = "";
        public string HAvoird = "";
        public string HKnowLev = "";
        /// <summary>
        /// HProTitleID is text, though the other ids are long.
        /// </summary>
        public string HProTitleID = "";
        public string HGradSchool = "";
        public string HEngLev = "";
        public string HCompLev = "";
        public string HSpec = "";
        public string HNowAdd = "";
        public string HHomeAdd = "";
        public string HOldCompany = "";
        public string HInsuranceNo = "";
        public string HJobCardNo = "";
        public string HArchivesNo = "";
        public string HSalaryLev = "";
        public string HWorkType = "";
        public string HHelpCode = "";
        public string HLinkPhone = "";
        public string HMobilePhone = "";
        public string HFax = "";
        public string HPostalCode = "";
        public string HEmail = "";
        public string HBank = "";
        public string HBankAccount = "";
        public string HIDCard = "";
        public string HSex = "";
        public string HEmpType = "";
        public string HPayType = "";
    }
}
