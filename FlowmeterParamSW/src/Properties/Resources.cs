namespace FlowmeterParamSW.Properties
{
    /// <summary>
    /// The program's resources from Resources.resx: the logo that PrintParameterDetails prints.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FlowmeterParamSW.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
