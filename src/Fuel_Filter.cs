/*
 * Smooths a stream of fuel level readings through a fixed chain of four stages: a moving average,
 * a scalar Kalman estimate, a per-sample change clamp and an exponential moving average. Each
 * stage keeps its state in static fields. All stages check one shared flag that stays false until
 * the first sample has passed through the whole chain, so that sample seeds every stage with its
 * own value. PowerUp_Init must run before any other call, since it creates every object.
 * Set_Filter_Settings and Reset clear the buffers and rearm the seeding.
 */
using System;
using System.Collections.Generic;

namespace BLE_FuelHub_Monitor
{
    /// Fuel Level Filtering Manager ///
    public static class Fuel_Filter
    {
        // Settings for the overall filter
        private static Fuel_Filter_Settings_Object FLM_Filter_Settings;

        // Moving average data
        private static List<float> FLM_Last_Values_List_For_AVG;

        // List of original values for internal graph
        public static List<float> FLM_Last_Original_Values_List;

        // Kalman filter data
        private static Kalman_Manager_Object FLM_Kalman_Mngr;

        // Limit change filter data
        private static Limit_Change_Manager_Object FLM_Limit_Change_Mngr;

        //EMA filter data
        private static EMA_Manager_Object FLM_EMA_Mngr;

        /// <summary>
        /// False after Reset or PowerUp_Init. Each stage treats false as the first sample and seeds
        /// itself; it turns true only after a full pass.
        /// </summary>
        private static Boolean FLM_Is_Update_First_Value;

        /********************************************************
         * Function for fuel level filtering
         ********************************************************/
        public static float Fuel_Filter_Process_New_Value(float New_Value)
        {
            // Raw readings are kept here for the graph and are cleared only by Reset.
            FLM_Last_Original_Values_List.Add(New_Value);

            float Avg_Value = FLM_Get_Avg_Value_According_To_New_Sample(New_Value);
            float New_Value_Kalman = FLM_Get_Kalman_Filter_Value(Avg_Value, FLM_Filter_Settings.KALMAN_FILTER_PROCESS_VARIANCE, FLM_Filter_Settings.KALMAN_FILTER_MEASUREMENT_VARIANCE);
            float New_Value_Limit_Org_Value = FLM_Get_Limit_Unrealistic_Changes_Value(New_Value_Kalman, FLM_Filter_Settings.MAXIMAL_CHANGE_THRESHOLD);
            float New_Value_EMA = FLM_Get_EMA_Filter_Value(New_Value_Limit_Org_Value, FLM_Filter_Settings.EMA_ALPHA_FILTER_VALUE);
            
            // Set only after all four stages have run, so each stage sees false on the first
            // sample.
            FLM_Is_Update_First_Value = true;

            return New_Value_EMA;
        }

        /**************************************************************
         * Function for average calculation (Moving Average Algorithm)
         **************************************************************/
        private static float FLM_Get_Avg_Value_According_To_New_Sample(float New_Value)
        {
            try
            {
                if (!FLM_Is_Update_First_Value)
                {
                    // The first sample fills the buffer with copies of itself, so the first
                    // average equals the reading. For example, with size 5 and reading 40 the
                    // buffer is [40,40,40,40,40].
                    FLM_Last_Values_List_For_AVG.Clear();
                    for (int i = 0; i < FLM_Filter_Settings.FILTER_AVG_ARRAY_MAX_SIZE; i++)
                    {
                        FLM_Last_Values_List_For_AVG.Add(New_Value);
                    }
                }
                
                // Dropping the oldest value before adding keeps the length fixed. If the size
                // setting is 0, the list is empty and RemoveAt throws; the catch then makes this
                // stage return 0.
                FLM_Last_Values_List_For_AVG.RemoveAt(0);
                FLM_Last_Values_List_For_AVG.Add(New_Value);

                // calculate and return the average value
                return Get_Avg_Float_Value_From_Buffer();
            }
            catch { }
            // Any caught exception yields 0, which then flows into the next stage.
            return 0;
        }

        /*********************************
         *********************************
         * Function for KALMAN Filter
         ********************************/
        private static float FLM_Get_Kalman_Filter_Value(float New_Data, float Process_Variance, float Measurement_Variance)
        {
            try
            {
                if (!FLM_Is_Update_First_Value)
                {
                    // Seeding the estimate with the first input makes the first Kalman output
                    // equal that input.
                    FLM_Kalman_Mngr.Error = FLM_Filter_Settings.KALMAN_INIT_ERROR;
                    FLM_Kalman_Mngr.Estimate = New_Data;
                }

                // With Error 1 and measurement variance 1 the gain is 0.5. An estimate of 40 and
                // input 42 then give 41, and Error becomes 0.5 plus the process variance.
                float Kalman_Gain = FLM_Kalman_Mngr.Error / (FLM_Kalman_Mngr.Error + Measurement_Variance);
                FLM_Kalman_Mngr.Estimate = FLM_Kalman_Mngr.Estimate + Kalman_Gain * (New_Data - FLM_Kalman_Mngr.Estimate);
                FLM_Kalman_Mngr.Error = (1 - Kalman_Gain) * FLM_Kalman_Mngr.Error + Process_Variance;

                return FLM_Kalman_Mngr.Estimate;
            }
            catch { }
            return 0;
        }

        /*********************************
         * Limit unrealistic changes filter
         ********************************/
        private static float FLM_Get_Limit_Unrealistic_Changes_Value(float New_Data, float Threshold)
        {
            try
            {
                if ( !FLM_Is_Update_First_Value)
                {
                    // On the first sample the previous value is the input itself, so nothing is
                    // clamped.
                    FLM_Limit_Change_Mngr.Previous_Value = New_Data;
                }

                // With a previous value of 40 and a threshold of 2 the bounds are 38..42. An input
                // of 45 becomes 42, so a step change is followed at most Threshold per sample.
                float Upper_Limit = FLM_Limit_Change_Mngr.Previous_Value + Threshold;
                float Lower_Limit = FLM_Limit_Change_Mngr.Previous_Value - Threshold;
               
                if (New_Data > Upper_Limit)
                {
                    New_Data = Upper_Limit;
                }
                else if (New_Data < Lower_Limit)
                {
                    New_Data = Lower_Limit;
                }
                // The clamped value, not the input, becomes the next reference.
                FLM_Limit_Change_Mngr.Previous_Value = New_Data;
                return New_Data;
            }
            catch { }
            return 0;
        }

        /*********************************
         * EMA FILTER
         ********************************/
        private static float FLM_Get_EMA_Filter_Value(float New_Data, float Alpha)
        {
            try
            {
                if ( !FLM_Is_Update_First_Value)
                {
                    // Seeding makes the first output equal the input whatever Alpha is.
                    FLM_EMA_Mngr.Ema_Value = New_Data;
                }

                // With Alpha 0.2, a stored 40 and input 45 the result is 41. A larger Alpha
                // follows the input faster.
                FLM_EMA_Mngr.Ema_Value = Alpha * New_Data + (1 - Alpha) * FLM_EMA_Mngr.Ema_Value;

                return FLM_EMA_Mngr.Ema_Value;
            }
            catch {}
            return 0;
        }

        /*************************************************
         * Function for setting values into fuel settings
         *************************************************/
        public static void Set_Filter_Settings(Fuel_Filter_Settings_Object New_Filter_Settings)
        {
            try
            {
                // A null argument leaves the settings and all filter state unchanged.
                if (New_Filter_Settings != null)
                {
                    // The values are copied into the existing settings object, then Reset restarts
                    // every stage under them.
                    FLM_Filter_Settings.Copy(New_Filter_Settings);
                    Reset();
                }
            }
            catch { }
        }

        /********************************************
         * Function for average calculation for float
         ********************************************/
        private static float Get_Avg_Float_Value_From_Buffer()
        {
            try
            {
                if (FLM_Last_Values_List_For_AVG.Count > 0)
                {
                    // The sum is kept in double and cast back to float only after dividing.
                    double Avg_Sum = 0;

                    for (int i = 0; i < FLM_Last_Values_List_For_AVG.Count; i++)
                    {
                        Avg_Sum += FLM_Last_Values_List_For_AVG[i];
                    }
                    Avg_Sum /= FLM_Last_Values_List_For_AVG.Count;

                    return (float)Avg_Sum;
                }
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Clears both lists and zeroes all stage state. Because the flag is set false, the next
        /// sample reseeds every stage, so these zeros never reach an output.
        /// </summary>
        public static void Reset()
        {
            // clear the buffer
            FLM_Last_Values_List_For_AVG.Clear();
            FLM_Last_Original_Values_List.Clear();
            
            // Reset the input (current) estimate.
            FLM_Kalman_Mngr.Estimate = 0;
             
            // The starting error comes from the current settings, so it follows any settings set
            // before.
            FLM_Kalman_Mngr.Error = FLM_Filter_Settings.KALMAN_INIT_ERROR;
            FLM_Kalman_Mngr.Estimate = 0;
            FLM_Limit_Change_Mngr.Previous_Value = 0;
            FLM_EMA_Mngr.Ema_Value = 0;
            FLM_Is_Update_First_Value = false;
        }

        /// <summary>
        /// Builds a new default settings object, new lists and new stage objects, then calls Reset.
        /// Any settings set before are replaced by the defaults.
        /// </summary>
        public static void PowerUp_Init()
        {
            // instance of objects
            FLM_Filter_Settings = new Fuel_Filter_Settings_Object();
            FLM_Last_Values_List_For_AVG = new List<float>();
            FLM_Last_Original_Values_List = new List<float>();
            FLM_Kalman_Mngr = new Kalman_Manager_Object();
            FLM_Limit_Change_Mngr = new Limit_Change_Manager_Object();
            FLM_EMA_Mngr = new EMA_Manager_Object();
            FLM_Is_Update_First_Value = false;

            // starting...
            Reset();
        }
    }
}
