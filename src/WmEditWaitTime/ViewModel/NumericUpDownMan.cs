/*
 * Converts a wait time in milliseconds into minute, second and millisecond values on the view's
 * three number controls, and back again. SetWaitTime splits a total across the controls, and
 * GetWaitTime rebuilds the total from whatever they hold. Minutes are not capped, so any amount
 * over an hour stays in the minute field.
 */
using WhiteMacro.WmEditWaitTime.View;
using WhiteMacro.Common.ViewModel;

namespace WhiteMacro.WmEditWaitTime.ViewModel
{
    /// <summary>
    /// 3つの数値を管理するクラス
    /// 
    /// 責務：Viewにある３つのNumericUpDonwを数値で管理する。
    /// </summary>
    public class NumericUpDownMan
    {
        /// <summary>
        /// ミリ秒
        /// </summary>
        const long mMilliSec = 1000;

        /// <summary>
        /// 分
        /// </summary>
        const long mMinute = 60;

        /// <summary>
        /// 分の数値
        /// </summary>
        NumericUpDownMinute mNumericUpDownMinute = new NumericUpDownMinute();

        /// <summary>
        /// 秒の数値
        /// </summary>
        NumericUpDownSecond mNumericUpDownSecond = new NumericUpDownSecond();

        /// <summary>
        /// ミリ秒の数値
        /// </summary>
        NumericUpDownMilliSec mNumericUpDownMilliSec = new NumericUpDownMilliSec();

        public NumericUpDownMan ()
        {
            
        }

        /// <summary>
        /// 指定時間にViewを変更する
        /// </summary>
        public void SetWaitTime(long pWaitTime)
        {
            // Example: 3,725,250 gives m = 250, s = 3725, x = 5 and min = 62. A negative input
            // gives negative parts, because the C# remainder takes the sign of the dividend.
            long m = pWaitTime % mMilliSec;
            long s = (pWaitTime - m) / mMilliSec;
            long x = s % mMinute;
            long min = s / mMinute;

            mNumericUpDownMilliSec.SetNumber(m);
            mNumericUpDownSecond.SetNumber(x);
            mNumericUpDownMinute.SetNumber(min);
        }

        /// <summary>
        /// Viewから時間を得る
        /// </summary>
        public long GetWaitTime()
        {
            long m = mNumericUpDownMilliSec.GetNumberLong();
            long x = mNumericUpDownSecond.GetNumberLong();
            long min = mNumericUpDownMinute.GetNumberLong();
            // Reverses the split as min * 60000 + x * 1000 + m, so 62, 5 and 250 give 3,725,250
            // again.
            long result = min * mMinute * mMilliSec + x * mMilliSec + m;
            return result;
        }
    }

    /// <summary>
    /// ミリ秒を扱う
    /// </summary>
    public class NumericUpDownMilliSec : NumericUpDownBase
    {
        /// <summary>
        /// Each subclass reads its control from WmEditWaitTimeView.View when it is constructed.
        /// That happens as soon as NumericUpDownMan is created, through its field initializers.
        /// </summary>
        public NumericUpDownMilliSec() 
            : base(WmEditWaitTimeView.View.numericUpDown_milliSec)
        {
        }
    }


    /// <summary>
    /// 分を扱う
    /// </summary>
    public class NumericUpDownMinute : NumericUpDownBase
    {
        public NumericUpDownMinute() 
            : base(WmEditWaitTimeView.View.numericUpDown_Minute)
        {
        }
    }

    /// <summary>
    /// 秒を扱う
    /// </summary>
    public class NumericUpDownSecond : NumericUpDownBase
    {
        public NumericUpDownSecond() 
            : base(WmEditWaitTimeView.View.numericUpDown_Second)
        {
        }
    }
}
