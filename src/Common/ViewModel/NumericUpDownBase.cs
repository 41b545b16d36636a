using System;
using System.Windows.Forms;

namespace WhiteMacro.Common.ViewModel
{
    /// <summary>
    /// NumericUpDownを1つ扱う
    /// </summary>
    public class NumericUpDownBase
    {
        protected NumericUpDown mNumericUpDown;

        public NumericUpDownBase(NumericUpDown pNumericUpDown)
        {
            mNumericUpDown = pNumericUpDown;
        }

        /// <summary>
        /// 数値を設定する(範囲外は最小値・最大値に丸める)
        /// </summary>
        public void SetNumber(long pNumber)
        {
            mNumericUpDown.Value = Math.Min(mNumericUpDown.Maximum, Math.Max(mNumericUpDown.Minimum, pNumber));
        }

        public int GetNumberInt()
        {
            return (int)mNumericUpDown.Value;
        }

        public long GetNumberLong()
        {
            return (long)mNumericUpDown.Value;
        }

        public void SetText(string pText)
        {
            mNumericUpDown.Text = pText;
        }

        public string GetText()
        {
            return mNumericUpDown.Text;
        }
    }
}
