/*
 * Describes one maliat bracket for a year and version: an amount range, a percentage, a cap and
 * the two tags. Overlaps compares another range with this one.
 */
using CYVELIN.Validations.CustomAttributes;
using CYVELIN.Validations;

namespace CYVELIN.models
{
    public class maliat
    {
        public maliat()
        {

        }
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private decimal _azmablagh;
        [Caption("از مبلغ")]
        [NumberSeprator]
        [NotNegative]
        public decimal azmablagh
        {
            get { return _azmablagh; }
            set { _azmablagh = value; }
        }
        private decimal _tamablagh;
        [NotNegative]
        [Caption("تا مبلغ")]
        [NumberSeprator]
        public decimal tamablagh
        {
            get { return _tamablagh; }
            set { _tamablagh = value; }
        }
        /// <summary>
        /// Besides NotNegative, BetweenNumbers limits the rate to the range 0 to 100.
        /// </summary>
        private decimal _darsadmaliat;
        [Caption("درصد مالیات")]
        [NotNegative]
        [BetweenNumbers(0, 100)]
        public decimal darsadmaliat
        {
            get { return _darsadmaliat; }
            set { _darsadmaliat = value; }
        }
        /// <summary>
        /// Together with sal, this tags which set of brackets the row belongs to.
        /// </summary>
        private int _ver;
        [Caption("ورژن")]
        public int ver
        {
            get { return _ver; }
            set { _ver = value; }
        }
        private decimal _maxmaliat;
        [NotNegative]
        [Caption("حد اکثر مالیات")]
        [NumberSeprator]
        public decimal maxmaliat
        {
            get { return _maxmaliat; }
            set { _maxmaliat = value; }
        }
        private int _sal;
        [Caption("سال")]
        [NotNegative]
        public int sal
        {
            get { return _sal; }
            set { _sal = value; }
        }
        /// <summary>
        /// Treats both ranges as closed, so two ranges that share only an end point count as
        /// overlapping. This row 100–200 against 200–300 gives 100 ≤ 300 and 200 ≥ 200, so true.
        /// Against 201–300 the second test fails. The test expects num1 ≤ num2.
        /// </summary>
        public bool Overlaps(decimal num1, decimal num2)
        {
            return azmablagh <= num2 && tamablagh >= num1;
        }
    }
}
