/*
 * Holds a float setting's field name, label, range, rounding digits and step, and derives how many
 * steps fit in the range.
 */
namespace LorbeVan.Core
{
    public class FloatSettingItemInfo
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public int Digits { get; set; }

        protected int m_TotalIndex;
        public int TotalIndex
        {
            get
            {
                InitTotalStepWithMinMax();
                return m_TotalIndex;
            }
        }

        public float ValueIncrement { get; set; }

        public void InitTotalStepWithMinMax()
        {
            // Recomputed in decimal on every TotalIndex read: max 5, min 0.001 and step 0.001 give
            // (5 − 0.001) / 0.001 + 1 = 5000. The int cast truncates any fraction, and a zero
            // ValueIncrement throws DivideByZeroException.
            this.m_TotalIndex = (int)(((decimal)this.MaxValue - (decimal)this.MinValue) / (decimal)this.ValueIncrement + 1M);
        }
        
        public FloatSettingItemInfo(string name, string text, float max, float min, int digits, float valueIncrement)
        {
            this.Name = name;
            this.Text = text;
            this.MaxValue = max;
            this.MinValue = min;
            this.Digits = digits;
            this.ValueIncrement = valueIncrement;
        }
    }
}
