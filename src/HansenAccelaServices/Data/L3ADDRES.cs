using System;

namespace HansenAccelaServices.Data
{
    /// <summary>
    /// Row shape for the L3ADDRES table; trailing comments give each column's database type. The
    /// key is L1_ADDRESS_NBR plus SOURCE_SEQ_NBR, so both should be set.
    /// </summary>
    public class L3ADDRES
    {
        /// <summary>
        /// Int32 holds NUMBER(10) values only up to 2,147,483,647, so a larger ten-digit number
        /// overflows.
        /// </summary>
        public Int32 L1_ADDRESS_NBR { get; set; } //NUMBER(10 Not Null [PK]
        public Int64 SOURCE_SEQ_NBR { get; set; } //NUMBER(22) Not Null   [PK]
        /// <summary>
        /// Nullable because the column allows NULL; Int64 covers the full NUMBER(10) range.
        /// </summary>
        public Int64? L1_EVENT_ID { get; set; } //NUMBER(10)  
        public string L1_PRIMARY_ADDR_FLG { get; set; } //VARCHAR2(1) 
        public string L1_ADDR_SOURCE_FLG { get; set; } //VARCHAR2(1)  [Y/N] - Address Source (used for combined reporting only, combined jobs or other combination event types)
        public string L1_ADDR_FLG { get; set; } //VARCHAR2(1)  [Y/N] - Address Flag (used for combined reporting only, combined jobs or other combination event types)
        /// <summary>
        /// Nullable, so a missing house number stays null rather than zero.
        /// </summary>
        public Int32? L1_HSE_NBR_START { get; set; } //NUMBER
        public Int32? L1_HSE_NBR_END { get; set; } //NUMBER
        public string L1_HSE_FRAC_NBR_START { get; set; } //VARCHAR2(22)
        public string L1_HSE_FRAC_NBR_END { get; set; } //VARCHAR2(22)
        public string L1_UNIT_START { get; set; } //VARCHAR2(5)
        public string L1_UNIT_END { get; set; } //VARCHAR2(5)
        public string L1_UNIT_TYPE { get; set; } //VARCHAR2(12)
        public string L1_STR_DIR { get; set; } //VARCHAR2(5)
        public string L1_STR_NAME { get; set; } //VARCHAR2(60)
        public string L1_STR_PREFIX { get; set; } //VARCHAR2(5)
        public string L1_STR_SUFFIX { get; set; } //VARCHAR2(5)
        public string L1_STR_SUFFIX_DIR { get; set; } //VARCHAR2(5)
        /// <summary>
        /// decimal carries 28 significant digits, enough for NUMBER(22) without rounding.
        /// </summary>
        public decimal? L1_DISTANCE { get; set; } //NUMBER(22)
        public string L1_SECONDARY_ROAD { get; set; } //VARCHAR2(60)
        public decimal? L1_SECONDARY_ROAD_NBR { get; set; } //NUMBER(22)
        public string L1_INSP_DISTRICT_PREFIX { get; set; } //VARCHAR2(5)
        public string L1_INSP_DISTRICT { get; set; } //VARCHAR2(10)
        public string L1_SITUS_NBRHD_PREFIX { get; set; } //VARCHAR2(5)
        public string L1_SITUS_NBRHD { get; set; } //VARCHAR2(30)
        public string L1_SITUS_CITY { get; set; } //VARCHAR2(60)
        public string L1_SITUS_COUNTY { get; set; } //VARCHAR2(30)
        public string L1_SITUS_STATE { get; set; } //VARCHAR2(30)
        public string L1_SITUS_ZIP { get; set; } //VARCHAR2(30)
        public string L1_SITUS_COUNTRY { get; set; } //VARCHAR2(30)
        public decimal? L1_X_COORD { get; set; } //NUMBER(10)
        public decimal? L1_Y_COORD { get; set; } //NUMBER(10)
        public string L1_ADDR_STATUS { get; set; } //VARCHAR2(10)
        public string L1_ADDR_DESC { get; set; } //VARCHAR2(60)
        public string L1_UDF1 { get; set; } //VARCHAR2(15)
        public string L1_UDF2 { get; set; } //VARCHAR2(15)
        public string L1_UDF3 { get; set; } //VARCHAR2(15)
        public string L1_UDF4 { get; set; } //VARCHAR2(15)
        /// <summary>
        /// Not nullable, so a NULL from the database has no representation; the column comment
        /// notes that the stored value includes the time.
        /// </summary>
        public DateTime REC_DATE { get; set; } //DATE Not Null   actual DATETIME
        /// <summary>
        /// The column is Not Null but the string accepts null, so only the database enforces it.
        /// </summary>
        public string REC_FUL_NAM { get; set; } //VARCHAR2(64) Not Null 
        public string REC_STATUS { get; set; } //VARCHAR2(3) Not Null 
        public string L1_SITUS_COUNTRY_CODE { get; set; } //VARCHAR2(3)  
        public string L1_FULL_ADDRESS { get; set; } //VARCHAR2(512)  
        public string EXT_UID { get; set; } //VARCHAR2(50)  
        public string L1_ADDRESS1 { get; set; } //VARCHAR2(150)  
        public string L1_ADDRESS2 { get; set; } //VARCHAR2(150)  
        public string L1_HSE_NBR_ALPHA_START { get; set; } //VARCHAR2(22)  
        public string L1_HSE_NBR_ALPHA_END { get; set; } //VARCHAR2(22)  
        public string L1_LEVEL_PREFIX { get; set; } //VARCHAR2(5)  
        public string L1_LEVEL_NBR_START { get; set; } //VARCHAR2(22)  
        public string L1_LEVEL_NBR_END { get; set; } //VARCHAR2(22)  
        public string L1_VALIDATE_ADDR_FLAG { get; set; } //VARCHAR2(1)  
    }
}
