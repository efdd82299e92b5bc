/*
 * Holds one address row as plain settable properties with no behaviour, so any check on ranges,
 * flags or formats must happen in the code that fills or reads it. Value-type columns split into
 * non-nullable ones, which read their default when unset, and Nullable ones, which can be absent.
 * The parent B1PERMIT is reached through a virtual reference. The four leading string properties
 * use the same names as in BCHCKBOX.
 */
using System;

namespace HansenAccelaServices.Data
{
    public class B3ADDRES
    {
        public string SERV_PROV_CODE { get; set; }
        public string B1_PER_ID1 { get; set; }
        public string B1_PER_ID2 { get; set; }
        public string B1_PER_ID3 { get; set; }
        /// <summary>
        /// A plain int, so a new instance reads 0 rather than null, and code cannot tell an unset
        /// number from a real zero here. L1_ADDRESS_NBR below, by contrast, is nullable.
        /// </summary>
        public int B1_ADDRESS_NBR { get; set; }
        public string B1_PRIMARY_ADDR_FLG { get; set; }
        public string B1_ADDR_SOURCE_FLG { get; set; }
        public string B1_ADDR_FLG { get; set; }
        /// <summary>
        /// Start and end house numbers are both nullable and nothing here orders them. For example,
        /// a start of 120 with an end of 100 is stored exactly as given.
        /// </summary>
        public Nullable<int> B1_HSE_NBR_START { get; set; }
        public Nullable<int> B1_HSE_NBR_END { get; set; }
        public string B1_HSE_FRAC_NBR_START { get; set; }
        public string B1_HSE_FRAC_NBR_END { get; set; }
        public string B1_UNIT_START { get; set; }
        public string B1_UNIT_END { get; set; }
        public string B1_UNIT_TYPE { get; set; }
        public string B1_STR_DIR { get; set; }
        public string B1_STR_NAME { get; set; }
        public string B1_STR_PREFIX { get; set; }
        public string B1_STR_SUFFIX { get; set; }
        public string B1_STR_SUFFIX_DIR { get; set; }
        public Nullable<decimal> B1_DISTANCE { get; set; }
        public string B1_SECONDARY_ROAD { get; set; }
        public Nullable<decimal> B1_SECONDARY_ROAD_NBR { get; set; }
        public string B1_INSP_DISTRICT_PREFIX { get; set; }
        public string B1_INSP_DISTRICT { get; set; }
        public string B1_SITUS_NBRHD_PREFIX { get; set; }
        public string B1_SITUS_NBRHD { get; set; }
        public string B1_SITUS_CITY { get; set; }
        public string B1_SITUS_COUNTY { get; set; }
        public string B1_SITUS_STATE { get; set; }
        public string B1_SITUS_ZIP { get; set; }
        public string B1_SITUS_COUNTRY { get; set; }
        public Nullable<decimal> B1_X_COORD { get; set; }
        public Nullable<decimal> B1_Y_COORD { get; set; }
        public string B1_ADDR_STATUS { get; set; }
        public string B1_ADDR_DESC { get; set; }
        public string B1_UDF1 { get; set; }
        public string B1_UDF2 { get; set; }
        public string B1_UDF3 { get; set; }
        public string B1_UDF4 { get; set; }
        /// <summary>
        /// Not nullable, so a newly constructed instance holds DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        public System.DateTime REC_DATE { get; set; }
        public string REC_FUL_NAM { get; set; }
        public string REC_STATUS { get; set; }
        public Nullable<int> L1_ADDRESS_NBR { get; set; }
        public string B1_SITUS_COUNTRY_CODE { get; set; }
        public string B1_FULL_ADDRESS { get; set; }
        public string EXT_ADDRESS_UID { get; set; }
        public string C6_ADDRESS_TYPE { get; set; }
        public string B1_ADDRESS1 { get; set; }
        public string B1_ADDRESS2 { get; set; }
        public string B1_HSE_NBR_ALPHA_START { get; set; }
        public string B1_HSE_NBR_ALPHA_END { get; set; }
        public string B1_LEVEL_PREFIX { get; set; }
        public string B1_LEVEL_NBR_START { get; set; }
        public string B1_LEVEL_NBR_END { get; set; }
        public string B1_VALIDATE_ADDR_FLAG { get; set; }
        /// <summary>
        /// Virtual, so a derived type can override its getter and setter. It holds null until a
        /// parent is assigned.
        /// </summary>
        public virtual B1PERMIT B1PERMIT { get; set; }
    }
}
