namespace CYVELIN
{
    public partial class frmTranshesab
    {
        /// <summary>
        /// Relation codes of a moein account, as cod_obdato_relation takes them (30: the account of
        /// cheques paid).
        /// </summary>
        enum p_relation
        {
            chequepardakhtani = 30
        }

        /// <summary>
        /// Kinds of automatic detail account, as cod_taf_auto takes them (7: received cheques).
        /// </summary>
        enum enamKalaTafsili
        {
            chex = 7
        }
    }
}
