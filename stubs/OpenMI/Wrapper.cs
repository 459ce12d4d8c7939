// Stand-in for the OpenMI SDK Wrapper: a linkable component that hands each call of its host on to
// the engine behind it and computes nothing of its own.
using System.Collections;
using OpenMI.Standard;

namespace Oatc.OpenMI.Sdk.Wrapper
{
    public interface IEngine
    {
        void Initialize(Hashtable properties);
        void SetValues(string quantityID, string elementSetID, IScalarSet values);
        bool PerformTimeStep();
        IScalarSet GetValues(string quantityID, string elementSetID);
        void Finish();
    }

    public abstract class LinkableEngine
    {
        protected IEngine _engineApiAccess;

        protected abstract void SetEngineApiAccess();

        public void Initialize(IArgument[] properties)
        {
            SetEngineApiAccess();
            Hashtable table = new Hashtable();
            foreach (IArgument argument in properties)
                table[argument.Key] = argument.Value;
            _engineApiAccess.Initialize(table);
        }

        public void SetValues(string quantityID, string elementSetID, IScalarSet values)
        {
            _engineApiAccess.SetValues(quantityID, elementSetID, values);
        }

        public bool PerformTimeStep()
        {
            return _engineApiAccess.PerformTimeStep();
        }

        /// <summary>
        /// Here GetValues takes a quantity and an element set and only asks the engine; the SDK's
        /// LinkableEngine takes a time and a link ID instead.
        /// </summary>
        public IScalarSet GetValues(string quantityID, string elementSetID)
        {
            return _engineApiAccess.GetValues(quantityID, elementSetID);
        }

        public void Finish()
        {
            _engineApiAccess.Finish();
        }
    }
}
