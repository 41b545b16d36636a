/*
 * Switches the keyboard observers between modes by stopping some singletons and starting others.
 * In idle mode play-start and record-start run, and in recording mode record-stop runs alone.
 * Playback runs emergency stop alone, and a pause swaps emergency stop for the resume and
 * interrupt observers. Each mode method stops observers before starting others. Stop on one of
 * these four observers has no effect when it has no hook, so stopping an already stopped observer
 * changes nothing.
 */
namespace WhiteMacro.Common.Model
{
    public class ObserverMan
    {
        public ObserverMan()
        {
        }


        public static void InitialStart()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventPlayStartObserver.GetInstance().Start();
            KeyEventRecordStartObserver.GetInstance().Start();
            KeyEventRecordStopObserver.GetInstance().Stop();
        }
        /// <summary>
        /// Restarts all four observers with fresh hooks and reloaded key settings, which leaves
        /// every one of them running regardless of the current mode.
        /// </summary>
        public static void Reset()
        {
            KeyEventEmergencyStopObserver.GetInstance().Reset();
            KeyEventPlayStartObserver.GetInstance().Reset();
            KeyEventRecordStartObserver.GetInstance().Reset();
            KeyEventRecordStopObserver.GetInstance().Reset();
        }
        /// <summary>
        /// Stops these four observers and leaves the resume and interrupt observers as they are.
        /// </summary>
        public static void Final()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventPlayStartObserver.GetInstance().Stop();
            KeyEventRecordStartObserver.GetInstance().Stop();
            KeyEventRecordStopObserver.GetInstance().Stop();
        }
        public static void PlayStart()
        {
            PlaybackStart();
        }
        public static void PlayStop()
        {
            PlaybackEnd();
        }
        public static void PauseStart()
        {
            PlaybackPauseStart();
        }
        public static void PauseStop()
        {
            PlaybackPauseEnd();
        }
        public static void RecordStart()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventPlayStartObserver.GetInstance().Stop();
            KeyEventRecordStartObserver.GetInstance().Stop();
            KeyEventRecordStopObserver.GetInstance().Start();
        }
        /// <summary>
        /// Makes the same calls as PlaybackEnd, so finishing a recording and finishing playback
        /// both return to idle mode.
        /// </summary>
        public static void RecordEnd()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventRecordStopObserver.GetInstance().Stop();
            KeyEventPlayStartObserver.GetInstance().Start();
            KeyEventRecordStartObserver.GetInstance().Start();
        }
        private static void PlaybackStart()
        {
            KeyEventPlayStartObserver.GetInstance().Stop();
            KeyEventRecordStartObserver.GetInstance().Stop();
            KeyEventRecordStopObserver.GetInstance().Stop();
            KeyEventEmergencyStopObserver.GetInstance().Start();
        }
        private static void PlaybackEnd()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventRecordStopObserver.GetInstance().Stop();
            KeyEventPlayStartObserver.GetInstance().Start();
            KeyEventRecordStartObserver.GetInstance().Start();
        }
        private static void PlaybackPauseStart()
        {
            KeyEventEmergencyStopObserver.GetInstance().Stop();
            KeyEventResumeObserver.GetInstance().Start();
            KeyEventInterruptObserver.GetInstance().Start();
        }
        /// <summary>
        /// Ending a pause returns to playback mode by restarting emergency stop.
        /// </summary>
        private static void PlaybackPauseEnd()
        {
            KeyEventResumeObserver.GetInstance().Stop();
            KeyEventInterruptObserver.GetInstance().Stop();
            KeyEventEmergencyStopObserver.GetInstance().Start();
        }
    }
}
