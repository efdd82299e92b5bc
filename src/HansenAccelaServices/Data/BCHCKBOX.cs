/*
 * Holds one row as plain settable properties without behaviour, linked back to its B1PERMIT
 * through a virtual reference. B1_ATTRIBUTE_VALUE is kept as a string next to the nullable
 * VALUE_TO_DATE and VALUE_TO_NUM, and no code here keeps them consistent.
 */
using System;

namespace HansenAccelaServices.Data
{
    public class BCHCKBOX
    {
        public string SERV_PROV_CODE { get; set; }
        public string B1_PER_ID1 { get; set; }
        public string B1_PER_ID2 { get; set; }
        public string B1_PER_ID3 { get; set; }
        public string B1_PER_TYPE { get; set; }
        public string B1_PER_SUB_TYPE { get; set; }
        public string B1_CHECKBOX_TYPE { get; set; }
        public string B1_CHECKBOX_DESC { get; set; }
        public string B1_CHECKBOX_IND { get; set; }
        public string B1_ACT_STATUS { get; set; }
        /// <summary>
        /// Both dates are nullable and nothing orders them, so an end earlier than the start is
        /// stored unchanged.
        /// </summary>
        public Nullable<System.DateTime> B1_START_DATE { get; set; }
        public Nullable<System.DateTime> B1_END_DATE { get; set; }
        public string B1_CHECKLIST_COMMENT { get; set; }
        public System.DateTime REC_DATE { get; set; }
        public string REC_FUL_NAM { get; set; }
        public string REC_STATUS { get; set; }
        /// <summary>
        /// A non-nullable long that reads 0 on a new instance, whereas B1_GROUP_DISPLAY_ORDER is
        /// nullable. Unset rows therefore sort as 0 here but as null there.
        /// </summary>
        public long B1_DISPLAY_ORDER { get; set; }
        public string B1_FEE_INDICATOR { get; set; }
        public string B1_ATTRIBUTE_VALUE { get; set; }
        public string B1_ATTRIBUTE_UNIT_TYPE { get; set; }
        public string B1_ATTRIBUTE_VALUE_REQ_FLAG { get; set; }
        public string B1_VALIDATION_SCRIPT_NAME { get; set; }
        public long RELATION_SEQ_ID { get; set; }
        public int SD_STP_NUM { get; set; }
        public string B1_CHECKBOX_GROUP { get; set; }
        /// <summary>
        /// Nullable short, so a value can be absent or lie in -32768 to 32767. Nothing here ties
        /// DISPLAY_LENGTH to MAX_LENGTH.
        /// </summary>
        public Nullable<short> MAX_LENGTH { get; set; }
        public Nullable<short> DISPLAY_LENGTH { get; set; }
        public string B1_DEFAULT_SELECTED { get; set; }
        public Nullable<int> B1_GROUP_DISPLAY_ORDER { get; set; }
        public string VCH_DISP_FLAG { get; set; }
        public string R1_TASK_STATUS_REQ_FLAG { get; set; }
        public string B1_REQ_FEE_CALC { get; set; }
        public string B1_SUPERVISOR_EDIT_ONLY_FLAG { get; set; }
        public string B1_ALIGNMENT { get; set; }
        public string B1_CHECKBOX_CODE2 { get; set; }
        public string B1_CHECKBOX_DESC_ALT { get; set; }
        public Nullable<System.DateTime> VALUE_TO_DATE { get; set; }
        public Nullable<decimal> VALUE_TO_NUM { get; set; }
        /// <summary>
        /// Virtual so a derived type can override it, and null until a parent is assigned.
        /// </summary>
        public virtual B1PERMIT B1PERMIT { get; set; }
    }
}
