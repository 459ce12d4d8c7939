using System;
using System.Collections;
using System.Globalization;
using OpenMI.Standard;
using Oatc.OpenMI.Sdk.Backbone;
using Oatc.OpenMI.Sdk.Wrapper;
namespace Evptrnsprtion
{
	/// <summary>
	/// Engine of the evapotranspiration component: kc, Elev and RVC come from the initialise
	/// arguments, the daily inputs come in by quantity ID (Temp, TempMx, TempMn, Tdew, WindSpeed,
	/// NetRadiation), one value per element, and each time step computes ETworks.PotantialET() for
	/// every element, given back as the output quantity PotentialET.
	/// </summary>
	class eT : IEngine
	{
        private readonly ETworks _works = new ETworks();
        private readonly Hashtable _inputs = new Hashtable();
        private double[] _potentialET = new double[0];

        public void Initialize(Hashtable properties)
        {
            _works.kc = Convert.ToDouble(properties["kc"], CultureInfo.InvariantCulture);
            _works.Elev = Convert.ToDouble(properties["Elev"], CultureInfo.InvariantCulture);
            _works.RVC = Convert.ToDouble(properties["RVC"], CultureInfo.InvariantCulture);
        }

        public void SetValues(string quantityID, string elementSetID, IScalarSet values)
        {
            _inputs[quantityID] = values;
        }

        public bool PerformTimeStep()
        {
            int elements = Input("Temp").Count;
            _potentialET = new double[elements];
            for (int i = 0; i < elements; i++)
            {
                _works.Temp = Input("Temp").GetScalar(i);
                _works.TempMx = Input("TempMx").GetScalar(i);
                _works.TempMn = Input("TempMn").GetScalar(i);
                _works.Tdew = Input("Tdew").GetScalar(i);
                _works.WindSpeed = Input("WindSpeed").GetScalar(i);
                _works.NetRadiation = Input("NetRadiation").GetScalar(i);
                _potentialET[i] = _works.PotantialET();
            }
            return true;
        }

        public IScalarSet GetValues(string quantityID, string elementSetID)
        {
            if (quantityID != "PotentialET")
                throw new ArgumentException("Unknown output quantity " + quantityID);
            return new ScalarSet(_potentialET);
        }

        public void Finish()
        {
            _inputs.Clear();
        }

        private IScalarSet Input(string quantityID)
        {
            return (IScalarSet)_inputs[quantityID];
        }
	}
}
