using System;
namespace HansenAccelaServices.Data
{
    /// <summary>
    /// Row shape for the RBIZDOMAIN_VALUE table; comments give each column's type and nullability.
    /// </summary>
    public class RBIZDOMAIN_VALUE
    {
        public Int64 BDV_SEQ_NBR { get; set; } //VARCHAR2(10) No 
        /// <summary>
        /// int? holds NUMBER(10,0) values only up to 2,147,483,647.
        /// </summary>
        public int? BDV_PARENT_NBR { get; set; } //NUMBER(10,0)  Yes
        public string SERV_PROV_CODE { get; set; } //VARCHAR2(10) No
        public string BIZDOMAIN { get; set; } //VARCHAR2(50) No
        public string BIZDOMAIN_VALUE { get; set; } //VARCHAR2(60) No
        public Int64? SORT_ORDER { get; set; } //NUMBER(22,0) Yes
        public DateTime REC_DATE { get; set; } //DATE
        public string REC_FUL_NAM { get; set; } //VARCHAR2(64) No
        public string REC_STATUS { get; set; } //VARCHAR2(3) No
        public string VALUE_DESC { get; set; } //VARCHAR2(128) No
        public Int64? RES_ID { get; set; } //NUMBER(22,0) Yes
    }
}
