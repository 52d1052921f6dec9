/*
 * Decides whether a recorded run of fuel-level samples shows a refuel or a theft. The entry method
 * rebuilds the shared Statistics_Data from the samples into four parallel lists: raw, slowly
 * smoothed, step-tracked, and a raw copy for regression. It then walks the step-tracked list
 * sample by sample, keeping a current monotone run, a counter-run of reversing samples and the
 * event found so far. A least-squares fit over the raw values must show a steady change of at
 * least one unit. Finally, the step-tracked values must sit mostly above (refuel) or below (theft)
 * the smoothed ones across the event span.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLE_FuelHub_Monitor
{
    public class BlackBox_Analyzer
    {
        /// <summary>
        /// State for DO_CVSD_On_Data, which moves an output value toward each new sample in steps
        /// that double while the sample keeps lying on the same side; one instance lives in
        /// Statistics_Data and is reset with it.
        /// </summary>
        public class CVSD_OBJECT
        {
            /// <summary>
            /// The tracked output; seeded with the first sample and returned after every call.
            /// </summary>
            public decimal Sequential_Value;
            /// <summary>
            /// Current step size; set back to START_VALUE_TO_ADD_FOR_FUEL_FIX whenever the side is
            /// chosen anew.
            /// </summary>
            public decimal Value_To_Add;
            public int Fixes_Count_In_The_Same_Direction;
            /// <summary>
            /// Side the tracker is stepping toward; NO_FIX_DATA after it has landed on a sample or
            /// when the sample equals the output, which makes the next call restart with the
            /// initial step.
            /// </summary>
            public FIX_FUEL_DIRECTION_ENUM Direction;

            public CVSD_OBJECT()
            {
                Reset();
            }

            public void Reset()
            {
                Sequential_Value = 0;
                Value_To_Add = 0;
                Fixes_Count_In_The_Same_Direction = 0;
                Direction = FIX_FUEL_DIRECTION_ENUM.NO_FIX_DATA;
            }
        }

        public enum Fuel_Data_Direction_Enum
        {
            No_Change_In_Direction = 0,
            Direction_Up = 1,
            Direction_Down = 2,
        }

        /// <summary>
        /// One monotone stretch of the tracked values: its direction, first and last value, first
        /// and last list index and how many samples it spans. Start_Pos and End_Pos stay -1 until
        /// the stretch is filled in.
        /// </summary>
        public class Fuel_Data_Direction_Details_Object
        {
            public Fuel_Data_Direction_Enum Direction;
            public decimal Start_Value;
            public decimal End_Value;
            public int Total_Samples;
            public int Start_Pos;
            public int End_Pos;

            public Fuel_Data_Direction_Details_Object()
            {
                Reset();
            }

            public void Reset()
            {
                Direction = Fuel_Data_Direction_Enum.No_Change_In_Direction;
                Start_Value = 0;
                End_Value = 0;
                Total_Samples = 0;
                Start_Pos = -1;
                End_Pos = -1;
            }
        }

        /// <summary>
        /// All per-analysis state. The four lists are parallel: index i of each holds the raw,
        /// smoothed, step-tracked and regression copy of the same input sample.
        /// </summary>
        public class Fuel_Statistics_Object
        {
            public CVSD_OBJECT CVSD;

            public Fuel_Event_Details_Object Fuel_Event;

            /// <summary>
            /// Run being followed; consecutive equal values extend it rather than breaking it.
            /// </summary>
            public Fuel_Data_Direction_Details_Object Current_Direction;
            /// <summary>
            /// Consecutive samples moving against Current_Direction; any sample that follows
            /// Current_Direction again clears it, so it only ever holds an unbroken reversal.
            /// </summary>
            public Fuel_Data_Direction_Details_Object Opposite_Direction;

            public Fuel_Data_Direction_Details_Object Longest_Direction;

            /// <summary>
            /// Value a reversal has to cross before the current run is abandoned; recomputed
            /// whenever the current run starts or grows, but not while it is reversing.
            /// </summary>
            public decimal Minimal_Value_To_Change_Direction;

            /// <summary>
            /// Step-tracked value and index of the previous sample, against which the next one is
            /// classified.
            /// </summary>
            public decimal Last_Sample;
            public int Last_Data_Pos;

            public List<decimal> Original_Values_List;
            public List<decimal> Fixed_Data_List;
            public List<decimal> CVSD_Fixed_Data_List;
            /// <summary>
            /// Holds the raw samples, so the regression is fitted to unsmoothed data.
            /// </summary>
            public List<decimal> Regretion_Data_List;

            public Fuel_Statistics_Object()
            {
                CVSD = new CVSD_OBJECT();
                Fuel_Event = new Fuel_Event_Details_Object();

                Current_Direction = new Fuel_Data_Direction_Details_Object();
                Opposite_Direction = new Fuel_Data_Direction_Details_Object();

                Longest_Direction = new Fuel_Data_Direction_Details_Object();

                Original_Values_List = new List<decimal>();
                Fixed_Data_List = new List<decimal>();
                CVSD_Fixed_Data_List = new List<decimal>();
                Regretion_Data_List = new List<decimal>();

                Reset();
            }

            public void Reset()
            {
                CVSD.Reset();
                Fuel_Event.Reset();

                Current_Direction.Reset();
                Opposite_Direction.Reset();

                Longest_Direction.Reset();

                Original_Values_List.Clear();
                Fixed_Data_List.Clear();
                CVSD_Fixed_Data_List.Clear();
                Regretion_Data_List.Clear();

                Last_Sample = 0;
                Minimal_Value_To_Change_Direction = 0;
                // This -1 is replaced by 0 in Try_To_Update_Values_List_To_Process before any
                // sample is processed.
                Last_Data_Pos = -1;
            }
        }

        const bool CHANGE_DATA_DIRECTION_ACCORDING_TO_WRONG_DIRECTION_TOTAL_SAMPLES = false;

        /// <summary>
        /// Least number of consecutive reversing samples that, together with crossing the
        /// threshold, makes the counter-run replace the current run.
        /// </summary>
        const int MAX_SAMPLES_IN_WRONG_DIRECTION_TO_CHANGE_DIRECTION = 3;
        /// <summary>
        /// Used twice: the input must hold at least this many samples, and a run must span at least
        /// this many before it can become an event.
        /// </summary>
        const int MINIMAL_SAMPLES_FOR_VALID_EVENT = 10;

        /// <summary>
        /// Initial CVSD step; after each change of side the step goes back to this value.
        /// </summary>
        static readonly decimal START_VALUE_TO_ADD_FOR_FUEL_FIX = new decimal(0.1);

        /// <summary>
        /// Share of the current run's size that a reversal must undo; with 30, a rise of 20 must be
        /// undone by more than 6.
        /// </summary>
        static readonly decimal MINIMAL_PERCENTAGE_TO_CHANGE_DIRECTION = new decimal(30);
        /// <summary>
        /// Share, weighted by smoothed value, of event samples where the tracked value must lie on
        /// the event's side of the smoothed one.
        /// </summary>
        static readonly decimal MINIMAL_ABOVE_BELOW_PERCENTAGE_TO_ACCEPT_EVENT = new System.Decimal(80);

        /// <summary>
        /// The fit is accepted when the mean absolute distance from the line is at most 0.5 and the
        /// fitted total change is at least 1.0 in either direction.
        /// </summary>
        const float FEA_REGRESSION_MAX_RESIDUAL = 0.5f;
        const float FEA_REGRESSION_MIN_CHANGE_FOR_EVENT = 1.0f;

        /// <summary>
        /// Shared by every call; each analysis resets it at the start, so it only holds the last
        /// analysed report.
        /// </summary>
        public static Fuel_Statistics_Object Statistics_Data = new Fuel_Statistics_Object();

        public enum FIX_FUEL_DIRECTION_ENUM
        {
            NO_FIX_DATA = 0,
            FIX__DIRECTION_UP = 1,
            FIX__DIRECTION_DOWN = 2
        }

        /// <summary>
        /// Returns true and fills Result_Event only when all checks pass. Statistics_Data is passed
        /// by ref, but the helpers also read the static directly, so both refer to the same
        /// instance.
        /// </summary>
        public static bool Try_To_Analyze_BlackBox_Data(Fuel_BlackBox_Event_Report_Message Data, ref Fuel_Event_Details_Object Result_Event)
        {
            try
            {
                // Short reports are rejected before Statistics_Data is reset, so the previous
                // analysis stays in it.
                if (Data == null || Data.Event_BlackBox_Data == null || Data.Event_BlackBox_Data.Count < MINIMAL_SAMPLES_FOR_VALID_EVENT)
                {
                    return false;
                }

                if (Try_To_Update_Values_List_To_Process(Data.Event_BlackBox_Data) == false)
                {
                    return false;
                }

                // Sample 0 is processed too, but its tracked value equals Last_Sample, so it
                // changes nothing.
                for (int Data_Pos = 0; Data_Pos < Statistics_Data.Original_Values_List.Count; Data_Pos++)
                {
                    Process_Fuel_Sample(
                        ref Statistics_Data,
                        Statistics_Data.Original_Values_List[Data_Pos],
                        Statistics_Data.Fixed_Data_List[Data_Pos],
                        Statistics_Data.CVSD_Fixed_Data_List[Data_Pos],
                        Data_Pos);
                }

                // The regression test only gates; it writes nothing into Result_Event, which only
                // the parked check fills.
                if (FECP_Check_If_Found_Valid_Event_According_To_Regresion(ref Statistics_Data, ref Result_Event))
                {
                    return FECP_Check_If_Found_Valid_Event_While_Car_Is_Parked(ref Statistics_Data, ref Result_Event);
                }
            }
            catch
            {
            }

            // Reached when a check fails or any step throws, for example when the parked check
            // divides by a zero sum; exceptions are swallowed.
            return false;
        }

        /// <summary>
        /// Classifies one step-tracked value against the previous one. With no run yet, any change
        /// opens a one-sample run from the previous index. A value that continues or equals the
        /// run's direction extends it. A strict reversal feeds the counter-run. The raw and
        /// smoothed values are only passed along.
        /// </summary>
        static void Process_Fuel_Sample(
            ref Fuel_Statistics_Object Object,
            decimal Original_Value,
            decimal Fixed_Value,
            decimal CVSD_Fixed_Value,
            int Data_Pos)
        {
            if (Object == null)
            {
                return;
            }

            decimal Selected_Value = CVSD_Fixed_Value;

            if (Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.No_Change_In_Direction)
            {
                if (Selected_Value != Object.Last_Sample)
                {
                    //This is the first change!
                    FECP_Init_Opposite_Direction_Data(ref Object);

                    // The run starts at the previous sample, so Start_Pos is the last index before
                    // the change, not Data_Pos.
                    Object.Current_Direction.Total_Samples = 1;
                    Object.Current_Direction.Start_Value = Object.Last_Sample;
                    Object.Current_Direction.End_Value = Selected_Value;
                    Object.Current_Direction.Start_Pos = Object.Last_Data_Pos;
                    Object.Current_Direction.End_Pos = Data_Pos;

                    if (Selected_Value > Object.Last_Sample)
                    {
                        Object.Current_Direction.Direction = Fuel_Data_Direction_Enum.Direction_Up;
                    }
                    else
                    {
                        Object.Current_Direction.Direction = Fuel_Data_Direction_Enum.Direction_Down;
                    }

                    Update_Object_Minimal_Values_Allowed(ref Object);
                }
            }
            else if (((Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Up) && (Selected_Value >= Object.Last_Sample)) ||
                (Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Down) && (Selected_Value <= Object.Last_Sample))

            {
                FECP_Process_Value_In_Match_Direction(ref Object, Original_Value, Fixed_Value, CVSD_Fixed_Value, Data_Pos);
            }
            else if (((Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Up) && (Selected_Value < Object.Last_Sample)) ||
                (Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Down) && (Selected_Value > Object.Last_Sample))
            {
                FECP_Process_Value_In_UnMatch_Direction(ref Object, Original_Value, Fixed_Value, CVSD_Fixed_Value, Data_Pos);
            }

            // Updated after classification for every sample, including ones that changed nothing.
            Object.Last_Sample = Selected_Value;
            Object.Last_Data_Pos = Data_Pos;
        }

        /// <summary>
        /// Extends the current run by one sample, drops any partial reversal and moves the change
        /// threshold to follow the new end.
        /// </summary>
        static void FECP_Process_Value_In_Match_Direction(
            ref Fuel_Statistics_Object Object,
            decimal Original_Value,
            decimal Fixed_Value,
            decimal CVSD_Fixed_Value,
            int Data_Pos)
        {

            if(Object == null)
            {
                return;
            }

            decimal Selected_Value = CVSD_Fixed_Value;

            Object.Current_Direction.Total_Samples++;
            Object.Current_Direction.End_Value = Selected_Value;
            Object.Current_Direction.End_Pos = Data_Pos;

            FECP_Init_Opposite_Direction_Data(ref Object);

            Update_Object_Minimal_Values_Allowed(ref Object);

            //We are waiting for a valid event type!
            if (Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Not_Found_Event)
            {
                // An event needs both a change of at least 10 between run start and end and at
                // least MINIMAL_SAMPLES_FOR_VALID_EVENT samples; a rise from 40 to 52 over 12
                // samples becomes a refuel starting at the run's first index.
                Fuel_Event_Type_Enum Event_Found_Type = Fuel_Manager_Get_Event_Type(Object.Current_Direction.Start_Value, Object.Current_Direction.End_Value);

                if ((Event_Found_Type != Fuel_Event_Type_Enum.Not_Found_Event) && (Object.Current_Direction.Total_Samples >= MINIMAL_SAMPLES_FOR_VALID_EVENT))
                {
                    Object.Fuel_Event.Event_Type = Event_Found_Type;
                    Object.Fuel_Event.Event_Start_Value = Object.Current_Direction.Start_Value;
                    Object.Fuel_Event.Event_End_Value = Object.Current_Direction.End_Value;
                    Object.Fuel_Event.Event_Start_Pos = Object.Current_Direction.Start_Pos;
                    Object.Fuel_Event.Event_End_Pos = Object.Current_Direction.End_Pos;
                }
            }
            else
            {
                // Once an event is open, its end value only moves further in the event's
                // direction, while its end index follows the run on every matching sample.
                if (((Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Found_Refuel_Event) && (CVSD_Fixed_Value > Object.Fuel_Event.Event_End_Value)) ||
                    ((Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Found_Theft_Event) && (CVSD_Fixed_Value < Object.Fuel_Event.Event_End_Value)))
                {
                    Object.Fuel_Event.Event_End_Value = CVSD_Fixed_Value;

                }
                Object.Fuel_Event.Event_End_Pos = Object.Current_Direction.End_Pos;
            }
        }

        /// <summary>
        /// Handles a sample that moves against the current run. The first one opens the counter-run
        /// from the previous sample. Later ones extend it, and when the threshold test passes, the
        /// counter-run becomes the current run and any open event is discarded.
        /// </summary>
        static void FECP_Process_Value_In_UnMatch_Direction(
                ref Fuel_Statistics_Object Object,
                decimal Original_Value,
                decimal Fixed_Value,
                decimal CVSD_Fixed_Value,
                int Data_Pos)
        {

            if (Object == null)
            {
                return;
            }

            decimal Selected_Value = CVSD_Fixed_Value;

            if (Object.Opposite_Direction.Direction == Fuel_Data_Direction_Enum.No_Change_In_Direction)
            {
                Object.Opposite_Direction.Start_Value = Object.Last_Sample;
                Object.Opposite_Direction.Start_Pos = Object.Last_Data_Pos;

                Object.Opposite_Direction.End_Value = Selected_Value;
                Object.Opposite_Direction.End_Pos = Data_Pos;

                Object.Opposite_Direction.Total_Samples = 1;

                if (Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Up)
                {
                    Object.Opposite_Direction.Direction = Fuel_Data_Direction_Enum.Direction_Down;
                }
                else
                {
                    Object.Opposite_Direction.Direction = Fuel_Data_Direction_Enum.Direction_Up;
                }
            }
            else
            {
                Object.Opposite_Direction.Total_Samples++;
                Object.Opposite_Direction.End_Value = Selected_Value;

                if (FECP_Check_If_Direction_Is_Changed(ref Object))
                {
                    // The event belongs to the abandoned run, so it is cleared; a new one can only
                    // form along the new run.
                    Object.Fuel_Event.Reset();

                    Object.Current_Direction.Direction = Object.Opposite_Direction.Direction;
                    Object.Current_Direction.Start_Value = Object.Opposite_Direction.Start_Value;
                    Object.Current_Direction.End_Value = Object.Opposite_Direction.End_Value;
                    // The new run keeps the counter-run's sample count, at least 3, so it needs
                    // fewer further samples to reach the event minimum.
                    Object.Current_Direction.Total_Samples = Object.Opposite_Direction.Total_Samples;
                    Object.Current_Direction.Start_Pos = Object.Opposite_Direction.Start_Pos;
                    Object.Current_Direction.End_Pos = Object.Opposite_Direction.End_Pos;

                    FECP_Init_Opposite_Direction_Data(ref Object);
                }
            }
        }

        /// <summary>
        /// True when the counter-run's latest value lies beyond Minimal_Value_To_Change_Direction
        /// on its side and it spans at least MAX_SAMPLES_IN_WRONG_DIRECTION_TO_CHANGE_DIRECTION
        /// samples. For a run rising from 40 to 60 the threshold is 54: three falling samples
        /// ending at 53 switch direction, while three ending at 55 do not.
        /// </summary>
        static bool FECP_Check_If_Direction_Is_Changed(ref Fuel_Statistics_Object Object)
        {
            if (Object == null)
            {
                return false;
            }
            if (
                ((Object.Opposite_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Down) && (Object.Opposite_Direction.End_Value < Object.Minimal_Value_To_Change_Direction))
                ||
                ((Object.Opposite_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Up) && (Object.Opposite_Direction.End_Value > Object.Minimal_Value_To_Change_Direction))
               )
            {
                if (Object.Opposite_Direction.Total_Samples >= MAX_SAMPLES_IN_WRONG_DIRECTION_TO_CHANGE_DIRECTION)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts the event when, from its start index (inclusive) to its end index (exclusive),
        /// the tracked value lies above the smoothed one for a refuel, or below it for a theft, in
        /// at least MINIMAL_ABOVE_BELOW_PERCENTAGE_TO_ACCEPT_EVENT percent. Each sample is weighted
        /// by its smoothed value, not counted as one. Samples where the two values are equal add
        /// only to the total.
        /// </summary>
        static bool FECP_Check_If_Found_Valid_Event_While_Car_Is_Parked(ref Fuel_Statistics_Object Object, ref Fuel_Event_Details_Object Result_Event)
        {
            if (Object == null || Result_Event == null || Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Not_Found_Event)
            {
                return false;
            }

            decimal PositivePercentage = 0;
            decimal NegativePercentage = 0;

            decimal UpPoints = 0;
            decimal DownPoints = 0;

            decimal TotalPoints = 0;

            for (int i = Object.Fuel_Event.Event_Start_Pos; i < Object.Fuel_Event.Event_End_Pos; i++)
            {
                TotalPoints += Statistics_Data.Fixed_Data_List[i];

                if (Statistics_Data.CVSD_Fixed_Data_List[i] > Statistics_Data.Fixed_Data_List[i])
                {
                    UpPoints += Statistics_Data.Fixed_Data_List[i];
                }
                else if (Statistics_Data.CVSD_Fixed_Data_List[i] < Statistics_Data.Fixed_Data_List[i])
                {
                    DownPoints += Statistics_Data.Fixed_Data_List[i];
                }
            }

            // Ten samples with smoothed value 50, nine of them with the tracked value above, give
            // 450 / 500 * 100 = 90 percent. An empty span or a zero sum throws here, and the
            // caller returns false.
            PositivePercentage = (UpPoints / TotalPoints) * 100;
            NegativePercentage = (DownPoints / TotalPoints) * 100;

            if (
                ((Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Found_Refuel_Event) && (PositivePercentage >= MINIMAL_ABOVE_BELOW_PERCENTAGE_TO_ACCEPT_EVENT))
                ||
                ((Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Found_Theft_Event) && (NegativePercentage >= MINIMAL_ABOVE_BELOW_PERCENTAGE_TO_ACCEPT_EVENT))
               )
            {
                // Result_Event receives the event through Copy, and the description is then
                // written onto Result_Event.
                Object.Fuel_Event.Copy(ref Result_Event);

                if (Object.Fuel_Event.Event_Type == Fuel_Event_Type_Enum.Found_Refuel_Event)
                {
                    Result_Event.Event_Description = string.Format("Refuel (A: {0} %)", PositivePercentage.ToString("0.0"));
                }
                else
                {
                    Result_Event.Event_Description = string.Format("Theft  (B: {0} %)", NegativePercentage.ToString("0.0"));
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Fits a straight line to the raw samples of the whole report. It passes only when the fit
        /// is close and the line changes by at least FEA_REGRESSION_MIN_CHANGE_FOR_EVENT, up or
        /// down. It does not look at the event found by the run tracking.
        /// </summary>
        static bool FECP_Check_If_Found_Valid_Event_According_To_Regresion(ref Fuel_Statistics_Object Object, ref Fuel_Event_Details_Object Result_Event)
        {
            if (Object == null || Result_Event == null)
            {
                return false;
            }

            float Filtered_Change = 0;
            float Residual = 0;

            FEA_Compute_Regression(Object, ref Filtered_Change, ref Residual);

            if ((Residual <= FEA_REGRESSION_MAX_RESIDUAL) && (Get_Absolute_Difference_float(Filtered_Change, 0) >= FEA_REGRESSION_MIN_CHANGE_FOR_EVENT))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A rise of 10 or more from run start to current value is a refuel, a fall of 10 or more
        /// is a theft, and anything smaller is no event. Both limits are inclusive, so 40 to 50 is
        /// a refuel and 40 to 49.9 is not.
        /// </summary>
        static Fuel_Event_Type_Enum Fuel_Manager_Get_Event_Type(decimal Start_Liters_Value, decimal Current_Liters_Value)
        {
            if (Current_Liters_Value > Start_Liters_Value)
            {
                decimal Start_Up_Val = new decimal(10);
                decimal Sum_Val = Current_Liters_Value - Start_Liters_Value;

                if (Sum_Val >= Start_Up_Val)
                {
                    return Fuel_Event_Type_Enum.Found_Refuel_Event;
                }
            }
            else if (Current_Liters_Value < Start_Liters_Value)
            {
                decimal Start_Down_Val = new decimal(10);
                decimal Sum_Val = Start_Liters_Value - Current_Liters_Value;

                if (Sum_Val >= Start_Down_Val)
                {
                    return Fuel_Event_Type_Enum.Found_Theft_Event;
                }
            }

            return Fuel_Event_Type_Enum.Not_Found_Event;
        }

        /// <summary>
        /// Places the threshold 30 percent of the run's size back from its end: an upward run from
        /// 40 to 60 gives 60 - 6 = 54, and a downward run from 60 to 40 gives 40 + 6 = 46. A tiny
        /// run gives a threshold close to its end, so a reversal needs to undo very little of it.
        /// </summary>
        static void Update_Object_Minimal_Values_Allowed(ref Fuel_Statistics_Object Object)
        {
            if (Object == null)
            {
                return;
            }

            decimal Difference = Get_Absolute_Difference_decimal(Object.Current_Direction.Start_Value, Object.Current_Direction.End_Value);
            decimal Minimal_Allowed_Difference = Difference * MINIMAL_PERCENTAGE_TO_CHANGE_DIRECTION / 100;

            if (Object.Current_Direction.Direction == Fuel_Data_Direction_Enum.Direction_Up)
            {
                Object.Minimal_Value_To_Change_Direction = Object.Current_Direction.End_Value - Minimal_Allowed_Difference;
            }
            else
            {
                Object.Minimal_Value_To_Change_Direction = Object.Current_Direction.End_Value + Minimal_Allowed_Difference;
            }
        }

        /// <summary>
        /// Resets Statistics_Data and fills the four parallel lists. Index 0 of every list is the
        /// first raw sample, which also seeds Last_Sample and the CVSD output, so processing starts
        /// with no change pending.
        /// </summary>
        static bool Try_To_Update_Values_List_To_Process(List<decimal> Values_List)
        {
            if ((Values_List == null) || (Values_List.Count < MINIMAL_SAMPLES_FOR_VALID_EVENT))
            {
                return false;
            }

            Statistics_Data.Reset();

            Statistics_Data.Last_Sample = Values_List[0];

            Statistics_Data.CVSD.Sequential_Value = Values_List[0];
            Statistics_Data.Last_Data_Pos = 0;

            Statistics_Data.Original_Values_List.Add(Values_List[0]);
            Statistics_Data.Fixed_Data_List.Add(Values_List[0]);
            Statistics_Data.CVSD_Fixed_Data_List.Add(Values_List[0]);
            Statistics_Data.Regretion_Data_List.Add(Values_List[0]);

            for (int Pos = 1; Pos < Values_List.Count; Pos++)
            {
                try
                {
                    Statistics_Data.Original_Values_List.Add(Values_List[Pos]);
                    Statistics_Data.Regretion_Data_List.Add(Values_List[Pos]);

                    // The smoothed value moves 1 percent of the way from the previous smoothed
                    // value toward the new raw sample: previous 50 and raw 60 give 50 - (50 - 60)
                    // * 0.01 = 50.1.
                    Statistics_Data.Fixed_Data_List.Add(
                        Get_Fixed_Data_To_Add_To_List(Statistics_Data.Fixed_Data_List[Statistics_Data.Fixed_Data_List.Count - 1], Values_List[Pos], new decimal(0.01)));

                    // The shared CVSD state is passed by ref, so the tracker's step and output
                    // carry over from sample to sample.
                    Statistics_Data.CVSD_Fixed_Data_List.Add(
                        DO_CVSD_On_Data(Values_List[Pos],ref Statistics_Data.CVSD));

                }
                catch
                {
                }
            }
            
            return true;
        }

        /// <summary>
        /// Returns the mean of the list, or 0 when it is null or holds fewer than
        /// MINIMAL_SAMPLES_FOR_VALID_EVENT values.
        /// </summary>
        static decimal Get_AVG_Value_From_Buffer(List<decimal> Values_List)
        {
            if ((Values_List == null) || (Values_List.Count < MINIMAL_SAMPLES_FOR_VALID_EVENT))
            {
                return 0;
            }

            decimal AVG_Value = 0;

            for (int i = 0; i < Values_List.Count; i++)
            {
                AVG_Value += Values_List[i];
            }

            return AVG_Value / Values_List.Count;

        }

        /// <summary>
        /// Clears the counter-run; called whenever the current run starts, grows or is replaced.
        /// </summary>
        static void FECP_Init_Opposite_Direction_Data(ref Fuel_Statistics_Object Object)
        {
            if (Object == null)
            {
                return;
            }

            Object.Opposite_Direction.Reset();

            return;
        }

        static decimal Get_Absolute_Difference_decimal(decimal Value1, decimal Value2)
        {
            if (Value1 > Value2)
            {
                return Value1 - Value2;
            }
            else if (Value1 < Value2)
            {
                return Value2 - Value1;
            }

            return 0;
        }

        /// <summary>
        /// Moves Old_Value toward Current_Value by the fraction Value_To_Fix. With 0.01, a jump
        /// from 50 to 60 yields 50.1, and repeated identical samples approach the new level
        /// geometrically.
        /// </summary>
        static decimal Get_Fixed_Data_To_Add_To_List(decimal Old_Value, decimal Current_Value, decimal Value_To_Fix)
        {
            decimal All_Way_Value = Old_Value - Current_Value;
            decimal Value_To_Fix_Multipay = All_Way_Value * Value_To_Fix;
            return  Old_Value - Value_To_Fix_Multipay;
        }

        /// <summary>
        /// Steps the tracked output toward New_Value. While samples keep lying beyond the output on
        /// the same side, the step doubles each call. A sample on the other side, or equal to the
        /// output, resets the step to 0.1 and picks the new side. If the step would reach or pass
        /// the sample, the output lands exactly on it. From 50 with samples of 51, the outputs are
        /// 50.1, 50.3, 50.7, then 51, because 50.7 + 0.8 passes 51.
        /// </summary>
        static decimal DO_CVSD_On_Data(decimal New_Value, ref CVSD_OBJECT Object)
        {
            int Returned_Fixes_Count = 0;

            //Letś test this value!

            if (((New_Value > Object.Sequential_Value) && (Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_UP)) ||
                ((New_Value < Object.Sequential_Value) && (Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_DOWN)))
            {
                //Watch for direction and do fix!
                Object.Value_To_Add *= 2;
                Object.Fixes_Count_In_The_Same_Direction++;
            }
            else
            {
                Returned_Fixes_Count = Object.Fixes_Count_In_The_Same_Direction;

                //New direction is selected, so zero al values!
                Object.Value_To_Add = START_VALUE_TO_ADD_FOR_FUEL_FIX;
                Object.Fixes_Count_In_The_Same_Direction = 0;

                //Try to Set new direction!
                if (New_Value > Object.Sequential_Value)
                {
                    Object.Direction = FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_UP;
                }
                else if (New_Value < Object.Sequential_Value)
                {
                    Object.Direction = FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_DOWN;
                }
                else
                {
                    Object.Direction = FIX_FUEL_DIRECTION_ENUM.NO_FIX_DATA;
                }
            }

            // The landing test uses the step already doubled or reset above, comparing the output
            // one step ahead with the sample.
            if (((Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_UP) && (Object.Sequential_Value + Object.Value_To_Add >= New_Value)) ||
                ((Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_DOWN) && (Object.Sequential_Value - Object.Value_To_Add <= New_Value)))
            {
                // Clearing Direction here sends the next call into the reset branch, so it starts
                // over with the initial step even if samples keep rising.
                Object.Sequential_Value = New_Value;
                Object.Direction = FIX_FUEL_DIRECTION_ENUM.NO_FIX_DATA;

                if (Returned_Fixes_Count == 0)
                {
                    Returned_Fixes_Count = Object.Fixes_Count_In_The_Same_Direction;

                    //New direction is selected, so zero al values!
                    Object.Value_To_Add = START_VALUE_TO_ADD_FOR_FUEL_FIX;
                    Object.Fixes_Count_In_The_Same_Direction = 0;
                }

            }
            else if (Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_UP)
            {
                Object.Sequential_Value += Object.Value_To_Add;
            }
            else if (Object.Direction == FIX_FUEL_DIRECTION_ENUM.FIX__DIRECTION_DOWN)
            {
                Object.Sequential_Value -= Object.Value_To_Add;
            }

            return Object.Sequential_Value;
        }

        /*
         Residual < 0.5->Regression is good.
         Filtered change > 1.0 -> Fuel Changed!
        */
        static float Get_Absolute_Difference_float(float Value1, float Value2)
        {
            if (Value1 > Value2)
            {
                return Value1 - Value2;
            }
            else if (Value1 < Value2)
            {
                return Value2 - Value1;
            }

            return 0;
        }

        /// <summary>
        /// Ordinary least squares of value against sample index 0..n-1, in float.
        /// Out_Filtered_Change is the fitted change from the first to the last index, and
        /// Out_Residual is the mean absolute distance of the samples from the line. Both stay 0
        /// when the fit is undefined. Values 0, 1, ..., 9 give slope 1, change 9 and residual 0.
        /// </summary>
        static void FEA_Compute_Regression(Fuel_Statistics_Object Object, 
            ref float Out_Filtered_Change,
            ref float Out_Residual)
        {
            Out_Filtered_Change = 0;
            Out_Residual = 0;

            int n = Object.Regretion_Data_List.Count;

            float Sum_Index = 0;
            float Sum_Value = 0;
            float Sum_Index_Value = 0;
            float Sum_Identity = 0;

            for (int i = 0; i < Object.Regretion_Data_List.Count; i++)
            {
                float Index = i;
                float UnSmooth_Value = Convert.ToSingle(Object.Regretion_Data_List[i]);

                Sum_Index += Index;
                Sum_Value += UnSmooth_Value;
                Sum_Index_Value += Index * UnSmooth_Value;
                Sum_Identity += Index * Index;
            }

            // Zero only with fewer than two samples, since the indexes are distinct.
            float Denominator = n * Sum_Identity - Sum_Index * Sum_Index;

            if (Denominator == 0)
                return;

            float Slope = (n * Sum_Index_Value - Sum_Index * Sum_Value) / Denominator;
            float Intercept = (Sum_Value - Slope * Sum_Index) / n;

            float Residual_Sum = 0;

            for (int i = 0; i < n; i++)
            {
                float Index = i;
                float UnSmooth_Value = Convert.ToSingle(Object.Regretion_Data_List[i]);
                float Prediction = Intercept + Slope * Index;

                Residual_Sum += Get_Absolute_Difference_float(UnSmooth_Value, Prediction);
            }

            Out_Filtered_Change = Slope * (n - 1);
            Out_Residual = Residual_Sum / n;
        }
    }
}
