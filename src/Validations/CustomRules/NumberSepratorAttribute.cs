using System;
using CYVELIN.Validations.CustomAttributes;

namespace CYVELIN.Validations.CustomRules
{
    /// <summary>
    /// The NumberSeprator mark under the name ahkamkarmand writes ([NumberSepratorAttribute()],
    /// with this namespace among its usings). Validation finds it as a NumberSeprator and puts
    /// thousands separators in the property's box. It lives apart from CustomAttributes so that
    /// [NumberSeprator] elsewhere still names one attribute only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NumberSepratorAttribute : NumberSeprator
    {
    }
}
