namespace UI
{
    internal class usrctlDMRConventionalLoneWorker : usrctlLoneWorker
    {
        public usrctlDMRConventionalLoneWorker()
        {
            this.DSDBM_LONEWORKER_EMERGENCY_TYPE.ID = "DSDBM_LONEWORKER_EMERGENCY_TYPE_CONVENTIONAL_OR_P25";
        }
    }
}
