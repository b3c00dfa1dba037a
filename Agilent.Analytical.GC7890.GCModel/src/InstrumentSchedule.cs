using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
#if UIWPF
#else
using UIMessageBox = System.Windows.Forms.MessageBox;
#endif

namespace Agilent.Analytical.GC7890.GCModel
{
	public class PowerOptionDay
	{
		private DayOfWeek m_index;
		private bool	  m_sleeps;
		private bool	  m_wakes;
		private TimeSpan  m_wakeTime;
		private TimeSpan  m_sleepTime;

		public PowerOptionDay()
		{
		}

		public PowerOptionDay(System.DayOfWeek index, bool wakesToday, System.TimeSpan wakeTime, bool sleepsToday, System.TimeSpan sleepTime)
		{
			m_index = index;
			m_wakes = wakesToday;
			m_wakeTime = wakeTime;
			m_sleeps = sleepsToday;
			m_sleepTime = sleepTime;
		}

		internal static PowerOptionDay[] GetWeek()
		{
			PowerOptionDay[] returnDays = new PowerOptionDay[7];
			for (int i = 0; i < 7; i++)
				returnDays[i] = new PowerOptionDay();
			returnDays[0].Index = DayOfWeek.Sunday;
			returnDays[1].Index = DayOfWeek.Monday;
			returnDays[2].Index = DayOfWeek.Tuesday;
			returnDays[3].Index = DayOfWeek.Wednesday;
			returnDays[4].Index = DayOfWeek.Thursday;
			returnDays[5].Index = DayOfWeek.Friday;
			returnDays[6].Index = DayOfWeek.Saturday;
			return returnDays;
		}

		public System.DayOfWeek Index
		{
			get { return m_index; }
			set { m_index = value; }
		}

		public string LocalizedName
		{
			get
			{
				return System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.GetDayName(m_index);
			}
		}

		public bool WakesToday
		{
			get { return m_wakes; }
			set { m_wakes = value; }
		}

		public bool SleepsToday
		{
			get { return m_sleeps; }
			set { m_sleeps = value; }
		}

		public TimeSpan WakeTime
		{
			get { return m_wakeTime; }
			set { m_wakeTime = value; }
		}

		public TimeSpan SleepTime
		{
			get { return m_sleepTime; }
			set { m_sleepTime = value; }
		}

		public static PowerOptionDay FindDayInSchedule(PowerOptionDay[] schedule, DayOfWeek dayToFind)
		{
			if (schedule != null)
			{
				foreach (PowerOptionDay day in schedule)
				{
					if (day != null)
					{
						if (day.Index == dayToFind)
							return day;
					}
				}
			}
			return null;
		}
	}

	public class InstrumentSchedule
	{
        public class WakeOptions
        {
            public bool WakeToActive { get; set; }
            public bool RunConditioning { get; set; }
        }

		public static PowerScheduleType DetermineType(PowerOptionDay[] schedule)
		{
			if (schedule != null)
			{
				if (schedule.Length == 7)
				{
					PowerOptionDay sunday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Sunday);
					PowerOptionDay monday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Monday);
					PowerOptionDay tuesday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Tuesday);
					PowerOptionDay wednesday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Wednesday);
					PowerOptionDay thursday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Thursday);
					PowerOptionDay friday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Friday);
					PowerOptionDay saturday = PowerOptionDay.FindDayInSchedule(schedule, DayOfWeek.Saturday);

					bool allOff = true;
					for (int i = 0; i < 7; i++)
						if (schedule[i].WakesToday || schedule[i].SleepsToday)
						{
							allOff = false;
							break;
						}
					if (allOff)
						return PowerScheduleType.AlwaysOn;

					bool allOn = true;
					for (int i = 1; i < 7; i++)
						if (!DaysEqual(schedule[i], schedule[i - 1]) ||
							!sunday.WakesToday ||
							!sunday.SleepsToday)
						{
							allOn = false;
							break;
						}
					if (allOn)
						return PowerScheduleType.SevenDaysOn;

					if (DaysEqual(monday, tuesday) &&
						DaysEqual(tuesday, wednesday) &&
						DaysEqual(wednesday, thursday) &&
						DaysEqual(thursday, friday) &&
						DaysEqual(sunday, saturday) &&
						sunday.WakesToday &&
						sunday.SleepsToday &&
						monday.WakesToday &&
						monday.SleepsToday)
						return PowerScheduleType.FiveAndTwoOn;

					if (DaysEqual(monday, tuesday) &&
						DaysEqual(tuesday, wednesday) &&
						DaysEqual(wednesday, thursday) &&
						DaysEqual(thursday, friday) &&
						DaysEqual(sunday, saturday) &&
						!sunday.WakesToday &&
						!sunday.SleepsToday &&
						monday.WakesToday &&
						monday.SleepsToday)
						return PowerScheduleType.FiveAndTwoOff;
				}
			}
			return PowerScheduleType.Custom;
		}

		private static bool DaysEqual(PowerOptionDay first, PowerOptionDay second)
		{
			if (first.SleepTime == second.SleepTime &&
				first.WakeTime == second.WakeTime &&
				first.SleepsToday == second.SleepsToday &&
				first.WakesToday == second.WakesToday)
				return true;
			return false;
		}

		public static InstrumentScheduleEntryType[] UIScheduleToWSDLSchedule(IEnumerable<PowerOptionDay> week2,
                                                    InstrumentSchedule.WakeOptions options,
                                                    IEnumerable<InstrumentScheduleEntryType> NonUISchedule)
		{
			PowerOptionDay[] week = week2.ToArray();
			List<InstrumentScheduleEntryType> fullSchedule = new List<InstrumentScheduleEntryType>();

			for (int i = 0; i < week.Length; i++)
			{
				if (week[i].SleepsToday)
				{
					InstrumentScheduleEntryType sleepEntry = new InstrumentScheduleEntryType();
					sleepEntry.Action = InstrumentScheduleOperationType.SleepEvent;
					sleepEntry.Time = (1440 * ((i + 6) % 7)) + Convert.ToInt32(week[i].SleepTime.TotalMinutes);
					fullSchedule.Add(sleepEntry);
				}
				if (week[i].WakesToday)
				{
					InstrumentScheduleEntryType wakeEntry = new InstrumentScheduleEntryType();
					wakeEntry.Action = InstrumentScheduleOperationType.WakeEvent;
					wakeEntry.RunConditioningMethod = options.RunConditioning;
					wakeEntry.WakeToActive = options.WakeToActive;
					wakeEntry.Time = (1440 * ((i + 6) % 7)) + Convert.ToInt32(week[i].WakeTime.TotalMinutes);
					fullSchedule.Add(wakeEntry);
				}
			}
			if (NonUISchedule != null)
				fullSchedule.AddRange(NonUISchedule);

			return fullSchedule.OrderBy(r => r.Time).ToArray();
		}

		public static IEnumerable<PowerOptionDay> WSDLScheduleToUISchedule(InstrumentScheduleEntryType[] schedule, List<InstrumentScheduleEntryType> NonUISchedule = null)
		{
			if (NonUISchedule != null)
				NonUISchedule.Clear();

			PowerOptionDay[] week = PowerOptionDay.GetWeek();
			foreach (InstrumentScheduleEntryType e in schedule)
			{
				switch (e.Action)
				{
					case InstrumentScheduleOperationType.SleepEvent:
						{
							week[((e.Time / 1440) + 1) % 7].SleepsToday = true;
							week[((e.Time / 1440) + 1) % 7].SleepTime = new TimeSpan(0, (e.Time % 1440), 0);
							break;
						}
					case InstrumentScheduleOperationType.WakeEvent:
						{
							week[((e.Time / 1440) + 1) % 7].WakesToday = true;
							week[((e.Time / 1440) + 1) % 7].WakeTime = new TimeSpan(0, (e.Time % 1440), 0);
							break;
						}
					default:
						{
                            if (NonUISchedule != null) NonUISchedule.Add(e);
						}
						break;
				}
			}
			return week;
		}

		public static string FormatScheduleType(PowerScheduleType t)
		{
			switch (t)
			{
				case PowerScheduleType.AlwaysOn:
					return u18N.InstrumentNeverStandby;
				case PowerScheduleType.SevenDaysOn:
					return u18N.InstrumentSameSchedule7Days;
				case PowerScheduleType.FiveAndTwoOn:
					return u18N.InstrumentSchedule5DaysOn2DaysOn;
				case PowerScheduleType.FiveAndTwoOff:
					return u18N.InstrumentSchedule5DaysOn2DaysOff;
				case PowerScheduleType.Custom:
					return u18N.InstrumentScheduleCustom;
				default:
					return string.Empty;
			}
		}
    }
}
