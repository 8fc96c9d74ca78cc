namespace FSManager2IndTAResult.Properties
{
    /// <summary>
    /// Strongly typed access to the string resources in Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FSManager2IndTAResult.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>Per klass i tävlingen @CompName: tävlingskod, segmentens status, resultat-XML och PDF-mappar.</summary>
        internal static string SQL_GetResultStatus
        {
            get { return ResourceManager.GetString("SQL_GetResultStatus"); }
        }

        /// <summary>Klubbens namn för åkaren med förbunds-id @FederationID.</summary>
        internal static string SQL_GetClub
        {
            get { return ResourceManager.GetString("SQL_GetClub"); }
        }

        /// <summary>Klubbens namn för synkrolaget med förbunds-id @FederationID.</summary>
        internal static string SQL_GetSyncroClub
        {
            get { return ResourceManager.GetString("SQL_GetSyncroClub"); }
        }
    }
}
