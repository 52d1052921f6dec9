/*
 * Two static stream filters smooth one float sample per call and keep every raw sample since their
 * last reset. CVSD_Filter moves a prediction by one adaptive step toward each sample, growing or
 * shrinking the step by configured factors, and EMA_Filter keeps an exponential moving average.
 * Each class needs PowerUp_Init before any other call, since Reset and processing use objects
 * created there. After Reset, which Set_Filter_Settings also runs, the next sample re-seeds the
 * filter.
 */
using System.Collections.Generic;

namespace BLE_FuelHub_Monitor
{
    public static class CVSD_Filter
    {
        /// <summary>
        /// Bounds the adaptive step: it restarts at 0.1 and is clamped to 0.001..100 after each
        /// update.
        /// </summary>
        private const float STEP_INITIAL = 0.1f;
        private const float STEP_MAX = 100f;
        private const float STEP_MIN = 0.001f;

        private static CVSD_Manager_Object CVSD_Mngr;
        private static CVSD_Filter_Settings_Object CVSD_Filter_Settings;

        public static List<float> CVSD_Last_Original_Values_List;

        private static bool CVSD_Is_Update_First_Value;
        /// <summary>
        /// The first sample after a reset becomes the prediction unchanged, and later samples move
        /// it by one step toward the sample. An exact match counts as a negative error, so the
        /// prediction keeps moving even for a constant input.
        /// </summary>
        public static float CVSD_Filter_Process_New_Value(float New_Value)
        {

            CVSD_Last_Original_Values_List.Add(New_Value);

            if (CVSD_Is_Update_First_Value == false)
            {

                CVSD_Is_Update_First_Value = true;

                CVSD_Mngr.predicted = New_Value;
                CVSD_Mngr.step = STEP_INITIAL;

                CVSD_Mngr.previous_sign = 0;
            }
            else
            {
                float error = New_Value - CVSD_Mngr.predicted;
                int sign = error > 0 ? 1 : -1;

                // The prediction moves before the step is rescaled, so a new factor takes effect
                // from the next sample.
                CVSD_Mngr.predicted += sign * CVSD_Mngr.step;

                //Same Direction
                if (sign == CVSD_Mngr.previous_sign)
                {
                    CVSD_Mngr.step *= CVSD_Filter_Settings.MATCH_DIRECTION_FIX_VALUE; // Faster response
                }
                else
                {
                    CVSD_Mngr.step *= CVSD_Filter_Settings.UNMATCH_DIRECTION_FIX_VALUE; // More stable
                }

                if (CVSD_Mngr.step > STEP_MAX)
                {
                    CVSD_Mngr.step = STEP_MAX;
                }

                if (CVSD_Mngr.step < STEP_MIN)
                {
                    CVSD_Mngr.step = STEP_MIN;
                }

                CVSD_Mngr.previous_sign = sign;
            }

            return CVSD_Mngr.predicted;
        }

        /// <summary>
        /// Null settings are ignored; otherwise the settings are copied in and the filter restarts,
        /// dropping the recorded samples.
        /// </summary>
        public static void Set_Filter_Settings(CVSD_Filter_Settings_Object New_Filter_Settings)
        {
            try
            {
                if (New_Filter_Settings != null)
                {
                    CVSD_Filter_Settings.Copy(New_Filter_Settings);
                    Reset();
                }
            }
            catch
            {
            }
        }

        public static void Reset()
        {
            CVSD_Last_Original_Values_List.Clear();
            CVSD_Mngr.step = STEP_INITIAL;
            CVSD_Mngr.predicted = 0;
            CVSD_Mngr.previous_sign = 0;

            CVSD_Is_Update_First_Value = false;
        }

        public static void PowerUp_Init()
        {
            CVSD_Mngr = new CVSD_Manager_Object();
            CVSD_Filter_Settings = new CVSD_Filter_Settings_Object();
            CVSD_Last_Original_Values_List = new List<float>();
            CVSD_Is_Update_First_Value = false;

            Reset();
        }

    }

    public static class EMA_Filter
    {
        private static List<float> FLM_Last_Values_List_For_AVG;

        public static List<float> FLM_Last_Original_Values_List;

        private static EMA_New_Filter_Object FLM_EMA_Mngr;

        private static bool FLM_Is_Update_First_Value;
        /// <summary>
        /// The first-value flag is set only after filtering, so the first sample after a reset is
        /// returned as is.
        /// </summary>
        public static float Fuel_Filter_Process_New_Value(float New_Value)
        {
            FLM_Last_Original_Values_List.Add(New_Value);
            float Filtered_Value = FLM_Get_EMA_Filter_Value(New_Value);
            FLM_Is_Update_First_Value = true;

            return Filtered_Value;
        }

        private static float FLM_Get_EMA_Filter_Value(float New_Data)
        {
            try
            {
                if (FLM_Is_Update_First_Value == false)
                {
                    FLM_EMA_Mngr.Ema_Value = New_Data;
                }

                // With Alpha 0.2, an average of 50 and a sample of 60 give 0.2 * 60 + 0.8 * 50 =
                // 52. On the first sample both terms use the sample, so it comes out unchanged.
                FLM_EMA_Mngr.Ema_Value = FLM_EMA_Mngr.Alpha * New_Data + (1- FLM_EMA_Mngr.Alpha) * FLM_EMA_Mngr.Ema_Value;

                return FLM_EMA_Mngr.Ema_Value;
            }
            catch
            {

            }

            return 0;
        }


        /// <summary>
        /// Ignored until PowerUp_Init has created the average holder; a new Alpha also restarts the
        /// average.
        /// </summary>
        public static void Set_Filter_Settings(float Alpha)
        {
            try
            {
                if (FLM_EMA_Mngr != null)
                {
                    FLM_EMA_Mngr.Alpha = Alpha;
                    Reset();
                }
            }
            catch
            {
            }
        }

        public static void Reset()
        {
            FLM_Last_Values_List_For_AVG.Clear();
            FLM_Last_Original_Values_List.Clear();
            FLM_EMA_Mngr.Ema_Value = 0;

            FLM_Is_Update_First_Value = false;
        }

        public static void PowerUp_Init()
        {
            FLM_Last_Values_List_For_AVG = new List<float>();
            FLM_Last_Original_Values_List = new List<float>();

            FLM_EMA_Mngr = new EMA_New_Filter_Object();

            FLM_Is_Update_First_Value = false;
            Reset();
        }
    }
}
