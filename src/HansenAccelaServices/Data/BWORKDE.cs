/*
 * Holds a record that pairs a work description string with the same four identifying strings as
 * BPERMIT_DETAIL, plus record status fields and a B1PERMIT reference. Each property reads and
 * writes its field directly, with no checks or derived values.
 */
namespace HansenAccelaServices.Data
{
    public class BWORKDE
    {
        private string _SERV_PROV_CODE;
        private string _B1_PER_ID1;
        private string _B1_PER_ID2;
        private string _B1_PER_ID3;
        /// <summary>
        /// No length limit or trimming is applied here; any string, including null, is stored as
        /// given.
        /// </summary>
        private string _B1_WORK_DESC;
        /// <summary>
        /// Non-nullable like the REC_DATE in BPERMIT_DETAIL, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _REC_DATE;
        private string _REC_FUL_NAM;
        private string _REC_STATUS;
        private B1PERMIT _B1PERMIT;

        public string SERV_PROV_CODE
        {
            get
            {
                return this._SERV_PROV_CODE;
            }
            set
            {
                this._SERV_PROV_CODE = value;
            }
        }

        public string B1_PER_ID1
        {
            get
            {
                return this._B1_PER_ID1;
            }
            set
            {
                this._B1_PER_ID1 = value;
            }
        }

        public string B1_PER_ID2
        {
            get
            {
                return this._B1_PER_ID2;
            }
            set
            {
                this._B1_PER_ID2 = value;
            }
        }

        public string B1_PER_ID3
        {
            get
            {
                return this._B1_PER_ID3;
            }
            set
            {
                this._B1_PER_ID3 = value;
            }
        }

        public string B1_WORK_DESC
        {
            get
            {
                return this._B1_WORK_DESC;
            }
            set
            {
                this._B1_WORK_DESC = value;
            }
        }

        public System.DateTime REC_DATE
        {
            get
            {
                return this._REC_DATE;
            }
            set
            {
                this._REC_DATE = value;
            }
        }

        public string REC_FUL_NAM
        {
            get
            {
                return this._REC_FUL_NAM;
            }
            set
            {
                this._REC_FUL_NAM = value;
            }
        }

        public string REC_STATUS
        {
            get
            {
                return this._REC_STATUS;
            }
            set
            {
                this._REC_STATUS = value;
            }
        }

        /// <summary>
        /// Setting this reference does not copy its identity into the four strings above, and
        /// changing those strings does not update it.
        /// </summary>
        public virtual B1PERMIT B1PERMIT
        {
            get
            {
                return this._B1PERMIT;
            }
            set
            {
                this._B1PERMIT = value;
            }
        }
    }
}
