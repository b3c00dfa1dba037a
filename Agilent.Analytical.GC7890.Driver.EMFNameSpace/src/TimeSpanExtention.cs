/*
 * Extension methods that turn a TimeSpan into short readable text made from its largest nonzero
 * unit and at most one smaller unit. There is also a helper that builds a TimeSpan from an
 * unsigned count of seconds. Each formatter picks a major unit, then searches below it for one
 * minor unit. Unit names and the joining word come from EMFUtility. The two overloads with an out
 * parameter return only the numbers and pass the unit names back separately, in parentheses and
 * split by " : ". A small generic id/value pair type sits alongside.
 */
using System;
using System.Linq;
using System.Text;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public static class TimeSpanExtention
    {
        /// <summary>
        /// Gives at most two units joined by EMFUtility.and. For example, 1 day 0 h 5 min gives
        /// days and minutes, while 2 h 30 min 15 s gives hours and minutes and drops the seconds. A
        /// zero, sub-second or negative span has no positive component and yields
        /// EMFUtility.Unknown.
        /// </summary>
        public static string ToReadableString(this TimeSpan spanPrm)
        {
            string resultString = string.Empty;
            string strMajorComponent = string.Empty;
            string strMinorComponent = string.Empty;

            // Rebuilding the span from its whole components drops any ticks below one millisecond,
            // and the Milliseconds part never reaches the output.
            TimeSpan theTimeSpan = new TimeSpan(spanPrm.Days, spanPrm.Hours, spanPrm.Minutes, spanPrm.Seconds, spanPrm.Milliseconds);
            // Only the hours, minutes and seconds branches subtract their unit. After the days
            // branch, the Hours check below still sees the hours, which become the minor part.
            // After the other branches, the minor part is the next smaller nonzero unit.
            if (theTimeSpan.Days > 0)
            {
                // The inner "{0:0}" prints the count with no decimals, and the unit text is
                // appended to that format string after the placeholder.
                strMajorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Days, theTimeSpan.Days));
            }
            else if (theTimeSpan.Hours > 0)
            {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Hours, theTimeSpan.Hours));
                theTimeSpan = theTimeSpan.Subtract(new TimeSpan(theTimeSpan.Hours, 0, 0));
            }
            else if (theTimeSpan.Minutes > 0)
            {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Minutes, theTimeSpan.Minutes));
                theTimeSpan = theTimeSpan.Subtract(new TimeSpan(0, theTimeSpan.Minutes, 0));
            }
            else if (theTimeSpan.Seconds > 0)
            {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Seconds, theTimeSpan.Seconds));
                theTimeSpan = theTimeSpan.Subtract(new TimeSpan(0, 0, theTimeSpan.Seconds));
            }

            // Only the first nonzero of the remaining hours, minutes and seconds is used, so at
            // most two units ever appear.
            if (theTimeSpan.Hours > 0)
            {
                strMinorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Hours, theTimeSpan.Hours));                
            }
            else if (theTimeSpan.Minutes > 0)
            {                
                strMinorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Minutes, theTimeSpan.Minutes));
            }
            else if (theTimeSpan.Seconds > 0)
            {
                strMinorComponent = String.Format("{0}", String.Format("{0:0} " + EMFUtility.Seconds, theTimeSpan.Seconds));
            }

            // An empty major component means there was no positive whole second, so the localized
            // Unknown text is returned instead of an empty string.
            if (!string.IsNullOrEmpty(strMajorComponent))
            {
                if (!string.IsNullOrEmpty(strMinorComponent))
                {
                    resultString = strMajorComponent + " " + EMFUtility.and + " " + strMinorComponent;
                }
                else
                {
                    resultString = string.Concat(new string[] { strMajorComponent });
                }
            }
            else
            {
                resultString = EMFUtility.Unknown;
            }

            if (resultString.EndsWith(", "))
            {
                resultString = resultString.Substring(0, resultString.Length - 2);
            }

            return resultString;
        }

        /// <summary>
        /// Splits the total seconds by repeated floor division into months of 2,628,000 s (365/12
        /// days), weeks of 604,800 s, days, hours, minutes and whole seconds, dropping fractions.
        /// For example, 90,061 s is 1 day, 1 h, 1 min and 1 s, which returns "1  : 1 " with
        /// UnitsParam "(Days : Hours)" using the localized names. A zero span returns an empty
        /// string and "()".
        /// </summary>
        public static string ToReadableStringBuiLui(this TimeSpan spanPrm, out string UnitsParam)
        {
            string resultString = string.Empty;
            string strMajorComponent = string.Empty;
            string strMinorComponent = string.Empty;

            bool ThirdLevelReachedForMinorComponent = false;

            System.Text.StringBuilder sbUnit = new System.Text.StringBuilder();


            // The sign is removed here and restored as a leading "-" at the end, so the unit
            // arithmetic always works on a non-negative count. A span between -1 s and 0 therefore
            // returns just "-".
            bool bIsNegativeTimeSpan = false;
            double TimeDiffInSecs = spanPrm.TotalSeconds;
            if (TimeDiffInSecs < 0)
            {
                bIsNegativeTimeSpan = true;
                TimeDiffInSecs = Math.Abs(TimeDiffInSecs);
            }
            // Each step takes the whole count of one unit and subtracts it, so later units see
            // only the remainder. For example, 3,000,000 s gives 1 month and leaves 372,000 s.
            // That is 0 weeks and 4 days, leaving 26,400 s, which is 7 h and 20 min, so the result
            // shows months and days.
            double Months = Math.Floor((TimeDiffInSecs / 2628000.0));
            TimeDiffInSecs -= (Months * 2628000);
            double Weeks = Math.Floor((TimeDiffInSecs / 604800.0));
            TimeDiffInSecs -= (Weeks * 604800);
            double Days = Math.Floor((TimeDiffInSecs / 86400.0));
            TimeDiffInSecs -= (Days * 86400);
            double Hours = Math.Floor((TimeDiffInSecs / 3600.0));
            TimeDiffInSecs -= (Hours * 3600);
            double Minutes = Math.Floor((TimeDiffInSecs / 60.0));
            TimeDiffInSecs -= (Minutes * 60);
            double Seconds = Math.Floor(TimeDiffInSecs);

            // The major part is the largest nonzero unit. Its number keeps the trailing space from
            // the "{0:0} " format, and its unit name goes into sbUnit rather than into the text.
            if (Months > 0)		
	        {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} ", Months));
                sbUnit.Append(EMFUtility.Months);
	        }
	        else if (Weeks > 0)
	        {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} ", Weeks));		
                sbUnit.Append(EMFUtility.Weeks);	
	        }
	        else if (Days > 0)
	        {
		        strMajorComponent = String.Format("{0}", String.Format("{0:0} ", Days));		
                sbUnit.Append(EMFUtility.Days);		
	        }
	        else if (Hours > 0)
	        {
		        strMajorComponent = String.Format("{0}", String.Format("{0:0} ", (Hours)));
                sbUnit.Append(EMFUtility.Hours);
	        }
	        else if (Minutes > 0)
	        {
		        strMajorComponent = String.Format("{0}", String.Format("{0:0} ", (Minutes)));
                sbUnit.Append(EMFUtility.Minutes);
	        }
	        else if (Seconds > 0)
	        {
		        strMajorComponent = String.Format("{0}", String.Format("{0:0} ", (Seconds)));
                sbUnit.Append(EMFUtility.Seconds);
	        }

	        //forming the second part of the timespan (minor component)		
    	
	        //For Months, there is no third level
	        if (Months > 0)
	        {
		        // Below months, the minor part is the first nonzero of weeks, days, hours, minutes
		        // and seconds, skipping zero units. So 1 month, 0 weeks and 3 h reports months and
		        // hours.
		        if (Weeks > 0)
		        {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", (Weeks)));
                    sbUnit.Append(" : " + EMFUtility.Weeks);
                    ThirdLevelReachedForMinorComponent = true;
		        }
		        else if (Days > 0)
		        {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", (Days)));;
                    sbUnit.Append(" : " + EMFUtility.Days);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Hours > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", (Hours)));
                    sbUnit.Append(" : " + EMFUtility.Hours);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", (Minutes)));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Seconds > 0)
                {
				    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", (Seconds)));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                    ThirdLevelReachedForMinorComponent = true;
                }
            }//if (Months > 0)
            else if (Weeks > 0)
            {
                // The same rule applies one level down: with weeks as the major unit, the minor
                // part is the first nonzero of days, hours, minutes and seconds.
                if (Days > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Days));
                    sbUnit.Append(" : " + EMFUtility.Days);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Hours > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Hours));
                    sbUnit.Append(" : " + EMFUtility.Hours);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Minutes));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Seconds > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Seconds));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                    ThirdLevelReachedForMinorComponent = true;
                }
            }//else if (Weeks > 0)
            else if (Days > 0)
            {
                // With days as the major unit, the minor part is the first nonzero of hours,
                // minutes and seconds.
                if (Hours > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Hours));
                    sbUnit.Append(" : " + EMFUtility.Hours);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Minutes));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Seconds > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Seconds));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                    ThirdLevelReachedForMinorComponent = true;
                }
            }//else if (Days > 0)
            else if (Hours > 0)
            {
                if (Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Minutes));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                    ThirdLevelReachedForMinorComponent = true;
                }
                else if (Seconds > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Seconds));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                    ThirdLevelReachedForMinorComponent = true;
                }
            }
            else if ((Minutes > 0) && (Seconds > 0))
            {
                // With minutes as the major unit only seconds can follow. When seconds is zero, no
                // minor part is added and UnitsParam holds a single unit.
                strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Seconds));
                sbUnit.Append(" : " + EMFUtility.Seconds);
                ThirdLevelReachedForMinorComponent = true;
            }

            //if was not handled specifically in the above set of conditions.
            if (!ThirdLevelReachedForMinorComponent && string.IsNullOrEmpty(strMajorComponent))
            {
                if (Hours > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Hours));
                    sbUnit.Append(" : " + EMFUtility.Hours);
                }
                else if (Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Minutes));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                }
                else if (Seconds > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", Seconds));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                }
            }

            // The " : " separator is added only when a minor part exists, matching the " : "
            // already written between the unit names in sbUnit.
            if (string.IsNullOrEmpty(strMinorComponent))
            {
                resultString = strMajorComponent;
            }else
	        {
		        resultString = strMajorComponent + " : " + strMinorComponent;
	        }

            UnitsParam = "(" + sbUnit.ToString() + ")";
            if (bIsNegativeTimeSpan)
            {
                resultString = "-" + resultString;
            }
	        
            return resultString;
        }

        /// <summary>
        /// Unlike ToReadableStringBuiLui, this overload reads the TimeSpan's own Days, Hours,
        /// Minutes and Seconds and counts a month as 30 days. Zero gives "0" with "(Seconds)", and
        /// a negative span falls to the seconds branch, so only its seconds component is shown.
        /// </summary>
        public static string ToReadableString(this TimeSpan spanPrm, out string UnitsParam)
        {
            string resultString = string.Empty;
            string strMajorComponent = string.Empty;

            string strMinorComponent = string.Empty;

            bool ThirdLevelReachedForMinorComponent = false;

            System.Text.StringBuilder sbUnit = new System.Text.StringBuilder();
            // Sub-millisecond ticks are dropped here, as in the first overload.
            TimeSpan theTimeSpan = new TimeSpan(spanPrm.Days, spanPrm.Hours, spanPrm.Minutes, spanPrm.Seconds, spanPrm.Milliseconds);

            // Holds the count taken by the months branch (Days / 30) or the weeks branch (Days /
            // 7). It stays 0 for every other major unit and gates the weeks minor part below.
            long weeks = 0;
            if (theTimeSpan.Days > 0)
            {                
                // More than 30 days counts whole 30-day months and keeps the rest, so 45 days 3 h
                // gives 1 month with 15 days 3 h left. Exactly 30 days goes to the weeks branch
                // instead, giving 4 weeks with 2 days left.
                if (theTimeSpan.Days > 30)
                {
                     weeks = theTimeSpan.Days / 30;
                    strMajorComponent = String.Format("{0}", String.Format("{0:0} ", weeks));
                    theTimeSpan = theTimeSpan.Subtract(new TimeSpan((int)(weeks * 30), 0, 0, 0));                    
                    sbUnit.Append(EMFUtility.Months);
                }
                else if (theTimeSpan.Days >= 7)
                {
                    // From 7 to 30 days the count is whole weeks, leaving 0 to 6 days. For
                    // example, 10 days 5 h gives 1 week with 3 days 5 h left.
                    weeks = theTimeSpan.Days / 7;
                    strMajorComponent = String.Format("{0}", String.Format("{0:0} ", weeks));
                    theTimeSpan = theTimeSpan.Subtract(new TimeSpan((int)weeks * 7, 0, 0, 0));
                    sbUnit.Append(EMFUtility.Weeks);
                }
                else
                {                    
                    strMajorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Days));
                    theTimeSpan = theTimeSpan.Subtract(new TimeSpan(theTimeSpan.Days, 0, 0, 0));
                    sbUnit.Append(EMFUtility.Days);
                }
            }
            else if (theTimeSpan.Hours > 0)
            {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Hours));
                theTimeSpan = theTimeSpan.Subtract(new TimeSpan(theTimeSpan.Hours, 0, 0));
                sbUnit.Append(EMFUtility.Hours);
            }
            else if (theTimeSpan.Minutes > 0)
            {
                strMajorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Minutes));
                theTimeSpan = theTimeSpan.Subtract(new TimeSpan(0, theTimeSpan.Minutes, 0));
                sbUnit.Append(EMFUtility.Minutes);
            }
            else
            {
                // A seconds-only major has no space after the number and sets the flag, so no
                // minor part is searched. This path also handles zero and spans whose larger
                // components are not positive.
                strMajorComponent = String.Format("{0:0}", theTimeSpan.Seconds);
                sbUnit.Append(EMFUtility.Seconds);
                ThirdLevelReachedForMinorComponent = true;
            }

	        //forming the second part of the timespan (minor component)		
    	
	        //For Months, there is no third level
	        if (theTimeSpan.Days > 0)
	        {
		        // Days can remain only after the months branch (0 to 29 left) or the weeks branch
		        // (0 to 6 left). Seven or more left means months were taken, so whole weeks become
		        // the minor part: 45 days 3 h gives "1  : 2 " with "(Months : Weeks)", and the
		        // leftover days and hours are not shown.
		        if (theTimeSpan.Days >= 7)
                {
                    if (weeks != 0)
                    {
                        long weeksmonth = theTimeSpan.Days / 7;
                        strMinorComponent = String.Format("{0}", String.Format("{0:0} ", weeksmonth));
                        sbUnit.Append(" : " + EMFUtility.Weeks);
                        ThirdLevelReachedForMinorComponent = true;
                    }                    
		        }
                else if ((theTimeSpan.Days / 7) == 0)
                {
                    // Fewer than 7 remaining days become the minor part. For example, 10 days 5 h
                    // gives "1  : 3 " with "(Weeks : Days)".
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Days));
                    sbUnit.Append(" : " + EMFUtility.Days);
                    ThirdLevelReachedForMinorComponent = true;
                }
            }//if (Months > 0)
            // This runs when no days remain or none were used, and the first nonzero of the
            // leftover hours, minutes and seconds becomes the minor part. For example, 3 days 4 h
            // gives "3  : 4 " with "(Days : Hours)".
            if (!ThirdLevelReachedForMinorComponent)
            {
                if (theTimeSpan.Hours > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Hours));
                    sbUnit.Append(" : " + EMFUtility.Hours);
                }
                else if (theTimeSpan.Minutes > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Minutes));
                    sbUnit.Append(" : " + EMFUtility.Minutes);
                }
                else if (theTimeSpan.Seconds > 0)
                {
                    strMinorComponent = String.Format("{0}", String.Format("{0:0} ", theTimeSpan.Seconds));
                    sbUnit.Append(" : " + EMFUtility.Seconds);
                }
            }

	        if (string.IsNullOrEmpty(strMinorComponent))
	        {
		        resultString = strMajorComponent;
	        }
	        else
	        {
		        resultString =  strMajorComponent + " : " + strMinorComponent;
	        }
	        UnitsParam = "(" + sbUnit.ToString() + ")";	        
            return resultString;
        }

        /// <summary>
        /// The receiver is never read; it only allows the call form new
        /// TimeSpan().getTimeSpanFromUInt(n). TimeSpan(int, int, int) takes int seconds, so counts
        /// above Int32.MaxValue are added in Int32.MaxValue chunks. The largest uint,
        /// 4,294,967,295, needs two chunks plus a remainder of 1.
        /// </summary>
        public static TimeSpan getTimeSpanFromUInt(this TimeSpan spanPrm, uint SecondsParam)
        {
            TimeSpan theTimeSpan = new TimeSpan(0, 0, 0);
            uint theSeconds = SecondsParam;

            while (theSeconds > Int32.MaxValue)
            {
                theSeconds -= Int32.MaxValue;
                theTimeSpan = theTimeSpan.Add(new TimeSpan(0, 0, Int32.MaxValue));
            }

            theTimeSpan = theTimeSpan.Add(new TimeSpan(0, 0, (int)theSeconds));
            return theTimeSpan;
        }
    }

    /// <summary>
    /// A pair of a string key and a typed value. Both properties are settable, and the
    /// parameterless constructor leaves them at their defaults.
    /// </summary>
    public class IdValue<T>
    {
        public string Id { get; set; }
        public T Value { get; set; }

        public IdValue()
        { }

        public IdValue(string id, T value)
        {
            this.Id = id;
            this.Value = value;
        }

    }
}
