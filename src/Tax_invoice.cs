/*
 * Holds the data for one tax invoice record. Every member is an auto-implemented property with a
 * public get and set, and the class has no logic, validation or constructor of its own. A new
 * instance has null in each string property and zero in each numeric one, and get_list in
 * send_to_gov_tax creates instances that keep these defaults.
 */
namespace CYVELIN
{
    class Tax_invoice
    {
        public string Taxid { get; set; }
        /// <summary>
        /// Indatim and Indati2m are decimal rather than int, so they hold values above
        /// 2,147,483,647 that would overflow the int properties.
        /// </summary>
        public decimal Indatim { get; set; }
        public decimal Indati2m { get; set; }
        public int Inty { get; set; }
        public string Inno { get; set; }
        public string Irtaxid { get; set; }
        public int Inp { get; set; }
        public int Ins { get; set; }
        public int Tins { get; set; }
        public int Tob { get; set; }
        public int Bid { get; set; }
        public int Tinb { get; set; }
        public int Sbc { get; set; }
        public int Bpc { get; set; }
        public int Bbc { get; set; }
        public int Ft { get; set; }
        public string Bpn { get; set; }
        public int Scln { get; set; }
        public int Scc { get; set; }
        public int Crn { get; set; }
        public int Billid { get; set; }
        /// <summary>
        /// The amounts typed double from here on use binary floating point, so a value such as 0.1
        /// is stored only approximately, unlike the decimal properties above.
        /// </summary>
        public double Tprdis { get; set; }
        public double Tdis { get; set; }
        public double Tadis { get; set; }
        public double Tvam { get; set; }
        public double Todam { get; set; }
        public double Tbill { get; set; }
        public int Setm { get; set; }
        public double Cap { get; set; }
        public double Insp { get; set; }
        public double Tvop { get; set; }
        public double Tax17 { get; set; }
        public int Sstid { get; set; }
        public string Sstt { get; set; }
        public int Am { get; set; }
        public string Mu { get; set; }
        public double Fee { get; set; }
        public double Cfee { get; set; }
        public string Cut { get; set; }
        public double Exr { get; set; }
        public double Prdis { get; set; }
        public double Dis { get; set; }
        public double Adis { get; set; }
        public double Vra { get; set; }
        public double Vam { get; set; }
        public string Odt { get; set; }
        public double Odr { get; set; }
        public double Odam { get; set; }
        public string Olt { get; set; }
        public double Olr { get; set; }
        public double Olam { get; set; }
        public double Consfee { get; set; }
        public double Spro { get; set; }
        public double Bros { get; set; }
        public double Tcpbs { get; set; }
        public double Cop { get; set; }
        public double Vop { get; set; }
        public int Bsrn { get; set; }
        public double Tsstam { get; set; }
        public int Iinn { get; set; }
        /// <summary>
        /// acn starts with a lower-case letter, unlike the other properties, so case-sensitive name
        /// lookups through reflection see it exactly as written.
        /// </summary>
        public int acn { get; set; }
        public int Trmn { get; set; }
        public int Trn { get; set; }
        public int Pcn { get; set; }
        public int Pid { get; set; }
        public string Pdt { get; set; }
    }
}
