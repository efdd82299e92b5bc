namespace HansenAccelaServices.Data
{
    /// <summary>
    /// A case (permit) row, with only what the transfer reads. SERV_PROV_CODE with the three
    /// B1_PER_ID parts is its key, and ties it to its detail, work description, checkboxes and addresses.
    /// </summary>
    public class B1PERMIT
    {
        public string SERV_PROV_CODE { get; set; }
        public string B1_PER_ID1 { get; set; }
        public string B1_PER_ID2 { get; set; }
        public string B1_PER_ID3 { get; set; }
        public string B1_ALT_ID { get; set; }
        public System.DateTime REC_DATE { get; set; }
        public string REC_FUL_NAM { get; set; }
        public virtual BPERMIT_DETAIL BPERMIT_DETAIL { get; set; }
        public virtual BWORKDE BWORKDE { get; set; }
    }
}
