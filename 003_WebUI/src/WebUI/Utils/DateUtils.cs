/*
 * Static date helpers for finding week and month boundaries, plus a deadline calculator for
 * working hours. The calculator first moves a start time to the next working moment, either 07:00
 * to 11:30 or 13:00 to 16:30 on a weekday. It then adds one working day, so a Friday start lands
 * on Monday. The month helpers that take an int use the year of the local clock.
 */
using System;
using System.Globalization;
using WebUI.Utils;

namespace WebUI.Utils
{
    public class DateUtils
    {
        public static DateTime GetFirstDayOfWeek(DateTime dayInWeek)
        {
            CultureInfo defaultCultureInfo = CultureInfo.CurrentCulture;
            return GetFirstDayOfWeek(dayInWeek, DayOfWeek.Monday);
        }

        private static DateTime GetFirstDayOfWeek(DateTime dayInWeek, CultureInfo cultureInfo)
        {
            DayOfWeek firstDay = cultureInfo.DateTimeFormat.FirstDayOfWeek;
            DateTime firstDayInWeek = dayInWeek.Date;
            while (firstDayInWeek.DayOfWeek != firstDay)
                firstDayInWeek = firstDayInWeek.AddDays(-1);

            return firstDayInWeek;
        }

        /// <summary>
        /// Walks back one day at a time from midnight of the input until the weekday matches, so it
        /// takes at most six steps; a Thursday 15:00 input gives the preceding Monday at 00:00.
        /// </summary>
        private static DateTime GetFirstDayOfWeek(DateTime dayInWeek, DayOfWeek dayOfWeek)
        {
            DateTime firstDayInWeek = dayInWeek.Date;
            while (firstDayInWeek.DayOfWeek != dayOfWeek)
                firstDayInWeek = firstDayInWeek.AddDays(-1);

            return firstDayInWeek;
        }

        public static DateTime GetFirstDayOfMonth(DateTime dtInput)
        {
            DateTime dtOutput = dtInput;
            // Subtracting Day-1 keeps the time of day, so the 17th at 09:30 becomes the 1st at
            // 09:30.
            dtOutput = dtOutput.AddDays(-dtOutput.Day + 1);
            return dtOutput;
        }

        public static DateTime GetFirstDayOfMonth(int iMonth)
        {
            // A month outside 1 to 12 makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            DateTime dtOutput = new DateTime(DateTime.Now.Year, iMonth, 1);
            dtOutput = dtOutput.AddDays(-dtOutput.Day + 1);
            return dtOutput;
        }

        public static DateTime GetLastDayOfMonth(DateTime dtInput)
        {
            DateTime dtOutput = dtInput;
            dtOutput = dtOutput.AddMonths(1);
            // Going one month forward and then back by the new Day lands on the last day of the
            // input month; from the 15th of a 30-day month this gives the 30th.
            dtOutput = dtOutput.AddDays(-dtOutput.Day);
            return dtOutput;
        }

        public static DateTime GetLastDayOfMonth(int iMonth)
        {
            DateTime dtOutput = new DateTime(DateTime.Now.Year, iMonth, 1);
            dtOutput = dtOutput.AddMonths(1);
            dtOutput = dtOutput.AddDays(-dtOutput.Day);
            return dtOutput;
        }

        public static DateTime LayThoiGianKetThucXuLy(DateTime tgian_tiepnhan)
        {
            // Passes a fixed second argument of 8 to the two-argument overload.
            return LayThoiGianKetThucXuLy(tgian_tiepnhan, 8);
        }

        public static DateTime LayThoiGianKetThucXuLy(DateTime timeStart, int hour)
        {
            DateTime newTimeEnd;
            /*1. Neu phan anh xay ra trong gio trua thi bat dau tinh chieu*/
            /*2. Neu phan anh xay ra sau 16.30 hoac truoc 7h thi bat dau tu sang ngay sau*/
            /*3. Neu phan anh xay ra trong gio hanh chinh thi bat dau tinh*/
            DateTime morningStart = new DateTime(
                timeStart.Year, timeStart.Month, timeStart.Day,
                7, 0, 0);
            // All four boundaries fall on the start day, and a start exactly on a boundary keeps
            // its own time.
            DateTime noonStart = new DateTime(
                timeStart.Year, timeStart.Month, timeStart.Day,
                11, 30, 0);
            DateTime afternoonStart = new DateTime(
                timeStart.Year, timeStart.Month, timeStart.Day,
                13, 0, 0);
            DateTime afternoonEnd = new DateTime(
                timeStart.Year, timeStart.Month, timeStart.Day,
                16, 30, 0);

            //xac dinh thoi gian bat dau xuat hanh
            if (timeStart > noonStart && timeStart < afternoonStart)
                newTimeEnd = afternoonStart;
            else if (timeStart > afternoonEnd)
            {
                // A start after 16:30 moves to 07:00 on the next calendar day, which can be a
                // weekend day that the next step handles.
                DateTime tmp = timeStart.AddDays(1);
                newTimeEnd = new DateTime(tmp.Year, tmp.Month, tmp.Day, 7, 0, 0);
            }
            else if (timeStart < morningStart)
                newTimeEnd = morningStart;
            else
                newTimeEnd = timeStart;


            //xác dịnh thời gian rơi vào ngày thứ bảy chủ nhật
            if (newTimeEnd.DayOfWeek == DayOfWeek.Saturday)
            {
                // Saturday moves to Monday 07:00, as does Sunday below, so no weekend day reaches
                // the final step.
                DateTime tmp = newTimeEnd.AddDays(2);
                newTimeEnd = new DateTime(tmp.Year, tmp.Month, tmp.Day, 7, 0, 0);
            }
            else if (newTimeEnd.DayOfWeek == DayOfWeek.Sunday)
            {
                DateTime tmp = newTimeEnd.AddDays(1);
                newTimeEnd = new DateTime(tmp.Year, tmp.Month, tmp.Day, 7, 0, 0);
            }


            DateTime ret;
            // Friday plus three days skips the weekend, so a Friday 17:00 start becomes Monday
            // 07:00 and then Tuesday 07:00, and a Thursday 12:00 start becomes 13:00 and then
            // Friday 13:00.
            if (newTimeEnd.DayOfWeek == DayOfWeek.Friday)
            {
                ret = newTimeEnd.AddDays(3);
            }
            else if (newTimeEnd.DayOfWeek == DayOfWeek.Saturday)
            {
                ret = newTimeEnd.AddDays(2);
            }
            else
            {
                ret = newTimeEnd.AddDays(1);
            }
            return ret;
        }
    }
}
