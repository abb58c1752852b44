/*
 * Describes a workplace with its name, identifiers, tax and economic numbers, address details and
 * two named people with national codes; validation attributes on most properties set the rules for
 * each value.
 */
namespace CYVELIN.models
{
    using CYVELIN.Validations.CustomAttributes;
    public class kargah
    {

        public int Id { get; set; }

        [Caption("نام کارگاه")]
        [MinLength(2)]
        [IsRequired] public string NamKargah { get; set; }

        /// <summary>
        /// MinLength and MaxLength of 10 together allow exactly ten characters.
        /// </summary>
        [IsRequired]
        [Caption("شناسه ملی")]
        [MinLength(10)]
        [ContainNumber]
        [MaxLength(10)]
        public string ShenaseKargah { get; set; }


        [Caption("شماره اقتصادی")]
        [IsRequired]
        public string ShomareEghtesadi { get; set; }


        /// <summary>
        /// CodPosti, Adress and ShomareGharardad carry no attributes, unlike the other text
        /// properties.
        /// </summary>
        public string CodPosti { get; set; }

        [IsRequired][Caption("کد مالیاتی")]
        public string CodMaliati { get; set; }

        public string Adress { get; set; }

        /// <summary>
        /// Stored as a string and checked by Codmeli; the second person's code below carries the
        /// same four attributes.
        /// </summary>
        [Codmeli]
        [Caption("کد ملی مدیر")]
        [NotNegative]
        [IsRequired] public string CodMeliModir { get; set; }


        [Caption("نام مدیر")]
        [MinLength(2)]
        [IsRequired]
        public string NamModir { get; set; }

        [MinLength(2)]
        [Caption("نام خانوادگی مدیر")]
        [IsRequired]
        public string FamilyModir { get; set; }


        public string ShomareGharardad { get; set; }



        [Caption("کد ملی شخص دوم")]
        [IsRequired]        
        [NotNegative]
        [Codmeli]
        public string CodMeliShakhsDovom
        { get; set; }

        [Caption("نام شخص دوم")]
        [MinLength(2)]
        [IsRequired]
        public string NamShakhsDovom
        { get; set; }

        [Caption("نام خانوادگی شخص دوم")]
        [IsRequired]
        [MinLength(2)]
        public string FamilyShakhsDovom
        { get; set; }
    }
}
