/*
 * Keeps per-finger data in three parallel arrays indexed by finger position, plus enrollment and
 * match state, and raises DataChanged after each update so subscribers can refresh. Update only
 * notifies, for changes written straight into the public fields.
 */
using DPFP;
using System.Drawing;

namespace AlmeZa.Biometrics
{
    public class FingersBiometrics
    {
        public const int MaxFingers = 10;

        public event OnChangeHandler DataChanged;

        public int EnrolledFingersMask = 0;
        public int MaxEnrollFingerCount = MaxFingers;

        public bool IsEventHandlerSucceeds = true;
        public bool IsFeatureSetMatched = false;
        public int FalseAcceptRate = 0;
       
        public Image[] Images = new Image[MaxFingers];
        public Template[] Templates = new Template[MaxFingers];
        public Sample[] Samples = new Sample[MaxFingers];

        /// <summary>
        /// FingerPosition must be 0 to 9; any other value throws IndexOutOfRangeException before
        /// the event is raised.
        /// </summary>
        public void UpdateTemplates(int FingerPosition, Template Template)
        {
            this.Templates[FingerPosition] = Template;
            if (DataChanged != null)
            {
                DataChanged();
            }
        }

        public void UpdateSamples(int FingerPosition, Sample Sample)
        {
            this.Samples[FingerPosition] = Sample;
            if (DataChanged != null)
            {
                DataChanged();
            }
        }
        //Update
        public void Update()
        {
            // With no subscriber, nothing is raised.
            if (DataChanged != null)
            {
                DataChanged();
            }
        }
    }
}
