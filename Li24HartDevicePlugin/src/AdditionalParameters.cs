/*
 * Holds five boolean flags that are set once through the constructor and read back only through
 * getters, so an instance cannot change after it is created.
 */
namespace Li24HartDevicePlugin
{
    public class AdditionalParameters
    {
        bool biasChan1;
        bool biasChan2;
        bool wireResChan1;
        bool wireResChan2;
        bool externCJC;

        /// <summary>
        /// Arguments map to fields by position, so swapping two of them compiles silently but
        /// changes their meaning.
        /// </summary>
        public AdditionalParameters(bool biasChan1, bool biasChan2, bool wireResChan1, bool wireResChan2, bool externCJC)
        {
            this.biasChan1 = biasChan1;
            this.biasChan2 = biasChan2;
            this.wireResChan1 = wireResChan1;
            this.wireResChan2 = wireResChan2;
            this.externCJC = externCJC;
        }

        public bool BiasChan1
        {
            get { return biasChan1; }
        }
        public bool BiasChan2
        {
            get { return biasChan2; }
        }
        public bool WireResChan1
        {
            get { return wireResChan1; }
        }
        public bool WireResChan2
        {
            get { return wireResChan2; }
        }
        public bool ExternCJC
        {
            get { return externCJC; }
        }

        
    }
}
