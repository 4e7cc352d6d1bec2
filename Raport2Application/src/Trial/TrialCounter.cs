/*
 * Computes how many trial days remain and stores that count through an IRegistryReader so that it
 * can never grow; the whole calculation runs once, in the constructor.
 */
using System;

namespace Raport2_Application.Trial
{
    public class TrialCounter
    {
        #region Fields
        private DateTime currentDate;
        private DateTime endDate;
        private IRegistryReader registryReader;
        private int counter;
        #endregion

        #region Constructor
        public TrialCounter(DateTime currentDate, DateTime endDate, IRegistryReader registryReader)
        {
            this.currentDate = currentDate;
            this.endDate = endDate;
            this.registryReader = registryReader;
            Algorithm();
        }
        #endregion

        #region Methods redefinition
        public int Counter
        {
            get { return counter; }
        }

        public bool Expired
        {
            // A negative count, produced once the end date has passed, marks the trial as over.
            get{ return counter < 0;}
        }
        #endregion

        #region Algorithms
        private void Algorithm()
        {
            int calculated = -1;
            counter = calculated = CalculateRemainingNumberOfDays();
            // Past the end date the negative count is kept and nothing is saved.
            if (calculated < 0)
                return;
            if (!registryReader.ValueNotExists)
                counter = registryReader.ReadCounter();
            // A stored count below the date-based one is decremented instead: with 10 days left by
            // date and 7 stored, the result is 6, while a stored 12 is replaced by the calculated
            // 10.
            if (calculated > counter)
                counter--;
            else
                counter = calculated;
            registryReader.SaveCounter(counter);
        }

        private int CalculateRemainingNumberOfDays()
        {
            int result;
            try
            {
                // Days truncates toward zero, so 1.5 days left gives 1, and half a day past the
                // end still gives 0.
                result = endDate.Subtract(currentDate).Days;               
            }catch(ArgumentOutOfRangeException)
            {
                result = -1;
            } 
            return result;
        }
        #endregion
    }
}
