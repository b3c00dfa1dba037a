/*
 * Stores a minimum, a maximum and a flag saying whether they apply; nothing here checks that the
 * minimum is below the maximum or ties the flag to the values.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    public class GC68xxCustomLimits
    {
        private bool m_bAreSet;
        /// <summary>
        /// Both bounds start at zero until a caller assigns them.
        /// </summary>
        private double m_dblMinimum;
        private double m_dblMaximum;

        public bool AreSet
        {
            get { return m_bAreSet; }
            set { m_bAreSet = value; }
        }

        public double Minimum
        {
            get { return m_dblMinimum; }
            set { m_dblMinimum = value; }
        }
        public double Maximum
        {
            get { return m_dblMaximum; }
            set { m_dblMaximum = value; }
        }
    }
}
