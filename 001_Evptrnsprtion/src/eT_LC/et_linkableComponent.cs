/*
 * Wraps an eT engine instance for the OpenMI SDK LinkableEngine, creating it in both the
 * constructor and SetEngineApiAccess.
 */
namespace eT_LC
{
    class et_linkableComponent : Oatc.OpenMI.Sdk.Wrapper.LinkableEngine
    {
        protected override void SetEngineApiAccess()
        {
            this._engineApiAccess = new Evptrnsprtion.eT();
        }

        public et_linkableComponent()
        {
            this._engineApiAccess = new Evptrnsprtion.eT();
        }
    }
}
