/*
 * Represents a time or a duration as whole seconds plus microseconds in a TimeVal, counted from
 * the d1970 epoch when converted to or from a DateTime. The setters and constructors all write
 * timeVal. The + and binary − operators work on the seconds/microseconds pair with manual carry
 * and borrow, while *, / and % go through floating-point seconds. Ordering and carrying assume
 * that microseconds stay in [0, 1000000).
 */
using System;

namespace IXLAVIK.Inventor
{
    public struct SbTime
    {
        static DateTime d1970;
        public static readonly SbTime Zero = new SbTime();

        TimeVal timeVal;

        /// <summary>
        /// Sets the epoch that both DateTime conversions measure from.
        /// </summary>
        static SbTime()
        {
            d1970 = new DateTime(1970, 1, 1, 0, 0, 0,0);
        }

        public SbTime(double sec)
        {
            // A struct constructor must assign every field before calling an instance method, so
            // each constructor first copies the all-zero Zero.
            this = Zero;

            SetValue(sec);
        }

        public SbTime(long sec, long usec)
        {
            this = Zero;

            SetValue(sec, usec);
        }

        public SbTime(DateTime dateTime)
        {
            this = Zero;

            SetValue(dateTime);
        }

        /// <summary>
        /// DateTime.Now is local time, and the subtraction ignores DateTimeKind, so the count is
        /// local wall-clock seconds since the epoch.
        /// </summary>
        public static SbTime GetTimeOfDay()
        {
            return new SbTime(DateTime.Now);
        }

        public void SetToTimeOfDay()
        {
            SetValue(DateTime.Now);
        }

        public static SbTime MaxTime()
        {
            // The seconds value is passed to Convert.ToInt32 in SetValue, so the Int32 maximum is
            // the largest it accepts.
            return new SbTime(Int32.MaxValue, 999999);
        }

        /// <summary>
        /// Splits the value at its floor, so 2.25 becomes (2, 250000). Convert.ToInt32 rounds the
        /// microseconds to the nearest integer and throws OverflowException for seconds outside the
        /// Int32 range.
        /// </summary>
        public void SetValue(double sec)
        {
            if (sec >= 0.0)
            {
                timeVal.tv_sec = Convert.ToInt32(Math.Floor(sec));
                timeVal.tv_usec = Convert.ToInt32((sec - timeVal.tv_sec) * 1000000.0);
            }
            else
            {
                // A negative value is built from its magnitude and then negated, so −2.25 becomes
                // (2, 250000) and then (−3, 750000), which keeps microseconds non-negative.
                this = -(new SbTime(-sec));
            }
        }

        /// <summary>
        /// Stores the pair as given, with no carry of 1000000 or more microseconds into seconds.
        /// </summary>
        public void SetValue(long sec, long usec)
        {
            timeVal.tv_sec = Convert.ToInt32(sec);
            timeVal.tv_usec = Convert.ToInt32(usec);
        }

        public void SetValue(DateTime dateTime)
        {
            // DateTime ticks are 100-nanosecond units, so dividing by 10000000 gives seconds since
            // the epoch.
            TimeSpan elapsed = dateTime - d1970;

            double sec = Convert.ToDouble(elapsed.Ticks / 10000000.0);

            SetValue(sec);
        }

        /// <summary>
        /// For example, 2500 ms becomes (2, 500000).
        /// </summary>
        public void SetMsecValue(UInt64 msec)
        {
            timeVal.tv_sec = Convert.ToInt32(msec/1000UL);
            timeVal.tv_usec = Convert.ToInt32(1000UL * (msec % 1000UL));
        }

        public double GetValue()
        {
            return (timeVal.tv_sec + timeVal.tv_usec / 1000000.0);
        }

        public void GetValue(out long sec, out long usec)
        {
            sec = timeVal.tv_sec;
            usec = timeVal.tv_usec;
        }

        public void GetValue(out DateTime dateTime)
        {
	        dateTime = d1970;
	        // Reverses SetValue(DateTime): one second is 10000000 ticks and one microsecond is 10
	        // ticks.
	        dateTime = dateTime.AddTicks(timeVal.tv_sec * 10000000L + timeVal.tv_usec * 10L);
        }

        public static explicit operator DateTime(SbTime time)
        {
            DateTime dateTime;
            time.GetValue(out dateTime);
            return dateTime;
        }

        /// <summary>
        /// For example, (2, 500000) gives 2000 + 500 = 2500 ms, and any sub-millisecond remainder
        /// is dropped by integer division.
        /// </summary>
        public long GetMsecValue()
        {
            return Convert.ToInt64(timeVal.tv_sec * 1000 + timeVal.tv_usec / 1000);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            SbTime o = (SbTime)obj;
            return timeVal.tv_sec == o.timeVal.tv_sec && timeVal.tv_usec == o.timeVal.tv_usec;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static SbTime operator +(SbTime t1, SbTime t2)
        {
	        // Adds the fields and carries at most once: (1, 600000) + (2, 700000) gives (3,
	        // 1300000) and then (4, 300000). A single carry is enough only if both inputs have
	        // microseconds below 1000000.
	        SbTime temp = new SbTime(t2.timeVal.tv_sec + t1.timeVal.tv_sec, t2.timeVal.tv_usec + t1.timeVal.tv_usec);
	        if (!(temp.timeVal.tv_usec < 1000000)) {
		        temp.timeVal.tv_sec++;
		        temp.timeVal.tv_usec -= 1000000;
	        }

	        return temp;
        }

        public static SbTime operator -(SbTime t0, SbTime t1)
        {
	        // For example, (1, 200000) − (0, 500000) starts with ua = −300000, and one borrow
	        // gives (0, 700000).
	        long sa = t0.timeVal.tv_sec - t1.timeVal.tv_sec;
	        long ua = t0.timeVal.tv_usec - t1.timeVal.tv_usec;
	        // Borrows whole seconds until usec is non-negative, also for a negative result.
	        while (ua < 0L) {
		        ua += 1000000L;
		        sa--;
	        }

	        return new SbTime(sa, ua);
        }

        public static SbTime operator -(SbTime t)
        {
	        // Negation borrows one second so that microseconds stay non-negative: 2.3 s, stored as
	        // (2, 300000), becomes (−3, 700000), which is −3 + 0.7 = −2.3.
	        return t.timeVal.tv_usec == 0
               ? new SbTime(-t.timeVal.tv_sec, 0L)
               : new SbTime(-t.timeVal.tv_sec - 1, 1000000 - t.timeVal.tv_usec);
        }

        /// <summary>
        /// Multiplies in double seconds, so the result goes through the same floor-and-round split
        /// as SetValue(double).
        /// </summary>
        public static SbTime operator *(SbTime t, double s)
        {
            return new SbTime(t.GetValue() * s);
        }

        public static SbTime operator *(double s, SbTime t)
        {
            return t * s;
        }

        public static SbTime operator /(SbTime t1, double s)
        {
            return t1 * (1.0/s);
        }

        public static double operator /(SbTime t1, SbTime t2)
        {
            return t1.GetValue() / t2.GetValue();
        }

        /// <summary>
        /// Floored modulo in double seconds: 7.5 s % 2 s = 7.5 − 2·3 = 1.5 s. A negative dividend
        /// gives a result with the sign of t2, so −1 % 2 = 1.
        /// </summary>
        public static SbTime operator %(SbTime t1, SbTime t2)
        {
            return t1 - t2 * Math.Floor(t1 / t2);
        }

        public static bool operator ==(SbTime o1, object o2)
        {
            if (Object.ReferenceEquals(o1, null))
                return Object.ReferenceEquals(o2, null);
            return (o1.Equals(o2));
        }

        public static bool operator !=(SbTime o1, object o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Compares seconds first and then microseconds, which matches time order only while
        /// microseconds lie in [0, 1000000).
        /// </summary>
        public static bool operator <(SbTime t1, SbTime t2)
        {
            return t1.timeVal.tv_sec < t2.timeVal.tv_sec ||
                      t1.timeVal.tv_sec == t2.timeVal.tv_sec &&
                      t1.timeVal.tv_usec < t2.timeVal.tv_usec;
        }

        /// <summary>
        /// The &gt;, &lt;= and &gt;= operators are built from &lt; and Equals rather than comparing
        /// the fields directly.
        /// </summary>
        public static bool operator >(SbTime t1, SbTime t2)
        {
            return !t1.Equals(t2) && !(t1 < t2);
        }

        public static bool operator <=(SbTime t1, SbTime t2)
        {
            return t1.Equals(t2) || t1 < t2;
        }

        public static bool operator >=(SbTime t1, SbTime t2)
        {
            return t1.Equals(t2) || t1 > t2;
        }
    }
}
