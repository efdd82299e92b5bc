using System;

namespace HansenAccelaServices.Data
{
    /// <summary>
    /// Row shape for the APO attribute table. The header block lists nullability, defaults and
    /// allowed values, and the key spans four columns.
    /// </summary>
    public class L3APO_ATTRIBUTE
    {
        //COLUMN_NAME                    NULLABLE  DATA_TYPE      COLUMN_DEFAULT             COMMENTS
        //SOURCE_SEQ_NBR                 No VARCHAR2(10) [PK]                                                           241                    
        //L1_APO_NBR                     No VARCHAR2(25)               [PK]
        //L1_APO_TYPE                    No VARCHAR2(50)               [PK]     
        //L1_ATTRIBUTE_NAME              No VARCHAR2(40)               [PK]     
        //L1_ATTRIBUTE_VALUE             No VARCHAR2(100)                       
        //L1_ATTRIBUTE_UNIT_TYPE         Yes VARCHAR2(12)                                                               This field shall be a valid Unit Type field.
        //L1_ATTRIBUTE_VALUE_DATA_TYPE   Yes VARCHAR2(15)                                            C = Character   This field shall be one of the four valid data type:  Numeral, Float, Date or Character
        //L1_ATTRIBUTE_VALUE_REQ_FLAG    Yes VARCHAR2(1)                                             N               This field shall be N or Y.
        //L1_DISP_ORDER                  Yes NUMBER(22,0)                                                               This field shall be a numeral.
        //REC_DATE                       No DATE                           SYSDATE                  
        //REC_FUL_NAM                    No VARCHAR2(64)                                            JOB_PROCESSOR
        //REC_STATUS                     No VARCHAR2(3)                                             A               This field shall take a valid value from REC_STATUS table.  VALID means all the values except A are VALID!
        //VCH_DISP_FLAG                  No VARCHAR2(1)                                             Y
        //VALUE_TO_DATE                  Yes DATE
        //VALUE_TO_NUM                   Yes NUMBER(22,0)
        public Int64 SOURCE_SEQ_NBR { get; set; } //VARCHAR2(10) No 
        /// <summary>
        /// Part of the key together with SOURCE_SEQ_NBR, L1_APO_TYPE and L1_ATTRIBUTE_NAME.
        /// </summary>
        public string L1_APO_NBR { get; set; } //VARCHAR2(25) No
        public string L1_APO_TYPE { get; set; } //VARCHAR2(50) No
        public string L1_ATTRIBUTE_NAME { get; set; } //VARCHAR2(40) No
        public string L1_ATTRIBUTE_VALUE { get; set; } //VARCHAR2(100) No
        public string L1_ATTRIBUTE_UNIT_TYPE { get; set; } //VARCHAR2(12) Yes
        /// <summary>
        /// Allowed values are Numeral, Float, Date or Character; the default is C.
        /// </summary>
        public string L1_ATTRIBUTE_VALUE_DATA_TYPE { get; set; } //VARCHAR2(15) Yes
        /// <summary>
        /// Only N or Y; the database default is N.
        /// </summary>
        public string L1_ATTRIBUTE_VALUE_REQ_FLAG { get; set; } //VARCHAR2(1) Yes
        public Int64? L1_DISP_ORDER { get; set; } //NUMBER(22,0) Yes
        /// <summary>
        /// The SYSDATE default is not applied by this class, so an unset property stays
        /// default(DateTime).
        /// </summary>
        public DateTime REC_DATE { get; set; } //DATE
        public string REC_FUL_NAM { get; set; } //VARCHAR2(64) No
        /// <summary>
        /// Must match a value in the REC_STATUS table; the default is A.
        /// </summary>
        public string REC_STATUS { get; set; } //VARCHAR2(3) No
        public string VCH_DISP_FLAG { get; set; } //VARCHAR2(1) No
        public DateTime? VALUE_TO_DATE { get; set; } //DATE yes
        public decimal? VALUE_TO_NUM { get; set; } //NUMBER(22,0) Yes
    }
}
