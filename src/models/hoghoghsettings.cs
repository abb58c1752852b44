/*
 * Holds one payroll period's settings: year, month and period number, sixteen integer switches,
 * and the list of mohasebehoghogh records tied to it. The constructor sets every switch to 1 and
 * fills year and month from the current date, so a new instance starts with all switches on. Each
 * B-prefixed property turns its switch into a bool that is true only for the value 1. canEdit
 * locks the settings once any record is in the list, and salmahdore joins year, month and period
 * into one string that an IsUnique attribute checks.
 */
using System.Collections.Generic;
using CYVELIN.tools;
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.models
{
   public class hoghoghsettings
   {
       
       public hoghoghsettings()
       {

         
           // Created here because canEdit reads Count; without it a new instance would throw
           // NullReferenceException on canEdit.
           hoghoghlist = new List<mohasebehoghogh>();
          
            // Every switch starts at 1, so each matching B property reads true until a caller
            // changes it.
            made35=1;
            haghpost =1;
            mandegaripost =1;
            fogholadedoroftade =1 ;
            fogholadeisargari =1;
            fogholadejanbazi =1;
            maskansazmani =1;
            bahrevari =1;
            saranevarzeshi =1;
            haghjazb = 1;
            haghsarparasti=1 ;
            mozdrotbe = 1;
            khodroshakhsi=1;
            bimekarmand =1 ;
            moafiatmaliat1 = 1;
            moafiatmaliat2 =1 ;
            // Year and month come from DatetimeTools for the current moment; dore is not set here
            // and stays 0.
            sal = CYVELIN.tools.DatetimeTools.currentyear(System.DateTime.Now);
            mah = CYVELIN.tools.DatetimeTools.currentmonth(System.DateTime.Now);
            
       }
        public int id { get; set; }
       [IsRequired]
        [Caption("سال")]
        [NotNegative]
        public int sal { get; set; }

        [Caption("ماه")]
        [BetweenNumbers(1, 12)]
        [IsRequired] [NotNegative]public int mah { get; set; }

        [IsRequired]
       [NotNegative]
        [Caption("دوره")]
        public int dore{ get; set; }


        /// <summary>
        /// Switches are plain ints; only 1 means on to the B properties, so 0, 2 or -1 all read
        /// false.
        /// </summary>
        public int made35 { get; set; }
        public int haghpost { get; set; }
        public int mandegaripost { get; set; }
        public int fogholadedoroftade { get; set; }
        public int fogholadeisargari{ get; set; }
        public int fogholadejanbazi { get; set; }
        public int maskansazmani { get; set; }
        public int bahrevari { get; set; }
        public int saranevarzeshi { get; set; }
        public int haghjazb{ get; set; }
        public int haghsarparasti { get; set; }
        public int mozdrotbe { get; set; }
        public int khodroshakhsi { get; set; }
        public int bimekarmand { get; set; }
        public int moafiatmaliat1 { get; set; }
        public int moafiatmaliat2 { get; set; }



        public List<mohasebehoghogh> hoghoghlist { get; set; }


        /// <summary>
        /// True only while no mohasebehoghogh records exist: with one record added, Count is 1 and
        /// this returns false.
        /// </summary>
        public bool canEdit
        {
            get
            {
                return hoghoghlist.Count == 0;
            }
        }


       [Caption("سال_ماه_دوره")]
       [IsUnique("hoghoghsettings_sp",6,"salmahdore")]
       public string salmahdore
       {
           get
           {

               // Month is padded to two digits and period is appended as is: sal 5, mah 3, dore 2
               // gives "5" + "03" + "2" = "5032".
               return sal.ToString() + mah.ToString("00") + dore;
           }
       }


       /// <summary>
       /// Each B property mirrors the int field of the same name without the B.
       /// </summary>
       public bool Bmade35
       {
           get
           {
               return made35 == 1;
           }
       }

       public bool Bhaghpost
       {
           get
           {
               return haghpost == 1;
           }
       }

       public bool Bmandegaripost
       {
           get
           {
               return mandegaripost == 1;
           }
       }

       public bool Bfogholadedoroftade
       {
           get
           {
               return fogholadedoroftade == 1;
           }
       }


       public bool Bfogholadeisargari
       {
           get
           {
               return fogholadeisargari == 1;
           }
       }

       public bool Bfogholadejanbazi
       {
           get
           {
               return fogholadejanbazi == 1;
           }
       }


       public bool Bmaskansazmani
       {
           get
           {
               return maskansazmani == 1;
           }
       }

       public bool Bbahrevari
       {
           get
           {
               return bahrevari == 1;
           }
       }


       public bool Bsaranevarzeshi
       {
           get
           {
               return saranevarzeshi == 1;
           }
       }
       public bool Bhaghjazb
       {
           get
           {
               return haghjazb == 1;
           }
       }
       public bool Bhaghsarparasti
       {
           get
           {
               return haghsarparasti == 1;
           }
       }

       public bool Bmozdrotbe
       {
           get
           {
               return mozdrotbe == 1;
           }
       }

       public bool Bkhodroshakhsi
       {
           get
           {
               return khodroshakhsi == 1;
           }
       }


       public bool Bbimekarmand
       {
           get
           {
               return bimekarmand == 1;
           }
       }


       public bool Bmoafiatmaliat1
       {
           get
           {
               return moafiatmaliat1 == 1;
           }
       }

       public bool Bmoafiatmaliat2
       {
           get
           {
               return moafiatmaliat2 == 1;
           }
       }

   }
}
