using System;

namespace CYVELIN.Validations.CustomAttributes
{
    /// <summary>
    /// Attribute for simple Caption each ModelProperty
    /// </summary>
    public class Caption : Attribute
    {
        /// <summary>
        /// Caption has no AttributeUsage, so it can be applied to any target, not only properties.
        /// </summary>
        public Caption(string title)
        {
            Title = title;
        }

        public string Title { get; set; }
    }

    /// <summary>
    /// Marker attribute with no data. Its presence alone flags the property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class Codmeli : Attribute
    {
    }

    /// <summary>
    /// Attribute to check if numeric property has a contain like 15% like fee and..
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ContainNumber : Attribute
    {
    }

    /// <summary>
    /// Attribute for formatting date to shamsi
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DateShamsiFormat : Attribute
    {
    }

    /// <summary>
    /// Attribute to check if the proerty is required
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsRequired : Attribute
    {
    }


    /// <summary>
    /// Attribute to check if the value is unique or not
    /// if you want to exclude the object, should suervive it with property and use <see cref="ColumnName" />
    /// command sample : SELECT UsernameColumn FROM UsersTable WHERE UsernameColumn = @OrgCol AND SOMECOLUMN = 'SomeDataToExclude'
    /// and you can use command with your own database class
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsUnique : Attribute
    {
        /// <summary>
        /// Every argument has a default, so a bare [IsUnique] is valid. CommandText and ColumnName
        /// then stay null and State stays 0.
        /// </summary>
        public IsUnique(string commandText = null, int state = 0, string columnName = null)
        {
            CommandText = commandText;
            ColumnName = columnName;
            State = state;
        }

        public string CommandText { get; set; }
        public int State { get; set; }
        public string ColumnName { get; set; }
    }

    /// <summary>
    /// atribute to Prevent Type Longer than specified MaxLength
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MaxLength : Attribute
    {
        private int _maxlength;

        public int MaxValue
        {
            get { return _maxlength; }
            set { _maxlength = value; }
        }

        /// <summary>
        /// The limit is stored as given. No range is enforced here.
        /// </summary>
        public MaxLength(int maxlength)
        {
            MaxValue = maxlength;
        }
    }

    /// <summary>
    /// atribute to Prevent Type Shorter than specified MinLength
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MinLength : Attribute
    {
        private int _minlength;

        public MinLength(int minLength)
        {
            // The limit is stored as given. No range is enforced here.
            MinValue = minLength;
        }

        public int MinValue
        {
            get { return _minlength; }
            set { _minlength = value; }
        }
    }

    /// <summary>
    /// Attribute to prevent user from entering negative input
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotNegative : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NumberSeprator : Attribute
    {
    }

    /// <summary>
    /// No AttributeUsage, so this is not restricted to properties.
    /// </summary>
    public class BetweenNumbers : Attribute
    {
        private long _number1;
        private long _number2;
        /// <summary>
        /// The bounds are kept in the order passed and are never swapped. For example, (10, 1)
        /// stores Number1 = 10 and Number2 = 1.
        /// </summary>
        public BetweenNumbers(long num1, long num2)
        {
            Number1 = num1;
            Number2 = num2;
        }
        public long Number1 { get { return _number1; } set { _number1 = value; } }
        public long Number2 { get { return _number2; } set { _number2 = value; } }
    }
}
