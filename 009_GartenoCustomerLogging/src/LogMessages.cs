namespace Garteno.CustomerLogging
{
	/// <summary>
	/// Agent Log Messages
	/// </summary>
	public static class LogMessages
	{
		#region Main Loop

		/// <summary>
		/// MainLooP_STARTING
		/// </summary>
		public const string AgentMainLoopStarting = "MainLoop starting. Agent Id {0}. Remote Web URI {1}";

		#endregion

		#region Worker

		/// <summary>
		/// WORKER_FOR_SITE_STARTED
		/// </summary>
		public const string WorkerForSiteStarted = "Worker for site '{0}'-'{1}' started";

		/// <summary>
		/// WORKER_FOR_SITE_STOPPED
		/// </summary>
		public const string WorkerForSiteStopped = "Worker for site Id '{0}' stopped";

		#endregion

		#region File Generation Daemon

		/// <summary>
		/// COMPATIBILITYFILE_UPLOADED
		/// </summary>
		public const string SuccessfullyUploadedCompatibilityFile = "Successfully uploaded Compatibility File";

		/// <summary>
		/// SESSION_NO_LONGER_DEPLOYING
		/// </summary>
		public const string SessionNoLongerDeploying = "Session for Entity Id {0} Manifest SUFI {1} is no longer deploying. Deleting session.";

		/// <summary>
		/// SESSION_ADDING
		/// </summary>
		public const string AddingSessionForEntityId = "Adding session for Entity Id {0} Manifest SUFI {1}";

		/// <summary>
		/// SESSION_ADD_ACTIVE
		/// </summary>
		public const string AddingSessionToActiveTasks = "Adding Session to active tasks. Entity ID = {0} SUFI = {1}";

		/// <summary>
		/// SESSION_REMOVE_ACTIVE
		/// </summary>
		public const string RemovingSessionFromActiveTasks = "Removing session from active tasks, Entity ID = {0},";

		#endregion

        #region OTAP Service

        /// <summary>
        /// HoPS_ADDING_SESSIONS_CONTROLLING_NODE
        /// </summary>
        public const string UsingControllingNode = "Using controlling node '{0}'";

        /// <summary>
        /// HoPS_BINDING_FAILED
        /// </summary>
        public const string FailedToBindOtapStack = "Failed to bind OTAP Stack to address {0}. No OTAP will be performed." +
                                                    "This is expected if this is a warm standby server, remember to configure your virtual IP Address when activating a warm standby.";

        /// <summary>
        /// HoPS_ENTITY_STOODDOWN
        /// </summary>
        public const string EntityStoodDownUntil = "Entity {0} stood down until {1}";

        /// <summary>
        /// SESSION_ABORT
        /// </summary>
        public const string AbortTimerElapsed = "Abort timer has elapsed for Entity ID = {0} after {1} seconds";

        /// <summary>
        /// SESSION_ABANDON
        /// </summary>
        public const string AbandonTimerElapsed = "Abandon timer has elapsed for Entity ID = {0} after {1} seconds";


        /// <summary>
        /// HOPS_PACKET_RX
        /// </summary>
        public const string PacketReceivedFrom = "Packet Received from {0}: {1}";

        /// <summary>
        /// HOPS_PACKET_RX_UNKNOWN
        /// </summary>
        public const string PacketReceivedFromUnknown = "Packet Received from unknown IP Address {0}: {1}";

        /// <summary>
        /// HOPS_PACKET_TX
        /// </summary>
        public const string PacketSentTo = "Packet sent to {0}: {1}";

        /// <summary>
        /// REGISTRATION_POST
        /// </summary>
        public const string FailedToPostRegistration = "Failed to post registration for entity {0}";

        /// <summary>
        /// HoPS_RegisterAbsentEntity
        /// </summary>
        public const string PostingRegistration = "Posting registration for entity {0} at {1}";

        /// <summary>
        /// HoPS_RegistrationRemoved
        /// </summary>
        public const string RegistrationRemoved = "Registration has been removed for Entity {0}, IP: {1}, Port: {2} because {3}";

		/// <summary>
		/// PublishOtapResponse
		/// </summary>
		public const string PublishOtapResponse = "Publishing Otap Response {0} from entity {1} as response type {2} for manifest {3}";

        #endregion

		#region FileGenerationDaemon
        /// <summary>
        /// Starting the file generation daemon log message.
        /// </summary>
        public const string FileGenerationDaemonStarting = "FileGenerationDaemon starting";

        /// <summary>
        /// Stopping the file generation daemon log message.
        /// </summary>
        public const string FileGenerationDaemonStopping = "FileGenerationDaemon stopping";

		#endregion

		#region Upload Compatibility File
		/// <summary>
		/// Compatibility file uploaded log message.
		/// </summary>
		public const string CompatibilityFileUploaded = "Compatibility file uploaded";

        /// <summary>
        /// Failed to upload compatibility file format. Expects {0} for exception data and {1} for wait time in seconds.
        /// </summary>
        public const string FailedToUploadCompatibilityFile = "Failed to upload compatibility file: {0}. Will retry in {1} seconds";
		#endregion

        #region Generate And Post Client Manifest
        /// <summary>
        /// Generating files for group configuration format. Expects {0} for the group configuration id.
        /// </summary>
        public const string GeneratingFilesForGroupConfiguration = "Generating files for group configuration {0}";

        /// <summary>
        /// GEnerating client manifest files message.
        /// </summary>
        public const string GeneratingClientManifestFiles = "Generating client manifest files";

        /// <summary>
        /// Posting client manifest for group configuration format. Expects {0} for the group configuration id.
        /// </summary>
        public const string PostingClientManifestForGroupConfiguration = "Posting client manifest for group configuration {0}";

        /// <summary>
        /// Finished generating client manifest files format. Expects {0} for elapsed time in ms.
        /// </summary>
        public const string FinishedGeneratingClientManifestFiles = "Finished generating client manifest files in {0} ms";

        /// <summary>
        /// Run regenerate fleet status cache message.
        /// </summary>
        public const string RunRegenerateFleetStatusCache = "Run RegenerateFleetStatusCache";
        #endregion

        #region Generate Individual Manifest

        /// <summary>
        /// GEnerating individual manifest message format. Expects {0} for sufi data and {1} for workingSpace path.
        /// </summary>
        public const string GeneratingIndividualManifest = "Generating individual manifest {0} in working directory: {1}";

        /// <summary>
        /// Posting individual manifest message format. Expects {0} for sufi data.
        /// </summary>
        public const string PostingIndividualManifest = "Posting individual manifest {0}";

        /// <summary>
        /// GenerateAndPostIndividualManifest completed message format in ms. Expects {0} for the elapsed time.
        /// </summary>
        public const string GenerateAndPostIndividualManifestCompleted = "GenerateAndPostIndividualManifest completed in {0}ms";

        /// <summary>
        /// GeneratePatches completed message format in ms. Expects {0} for the elapsed time.
        /// </summary>
        public const string GeneratePatchesCompleted = "GeneratePatches completed in {0}ms";

        /// <summary>
        /// Posting patch for device message format. Expects {0} for old file version sufi, {1} for new file version sufi data and {2} for terminalId.
        /// </summary>
        public const string PostingPatchForDevice = "Posting patch from sufi {0} to sufi {1} for device {2}";
        #endregion

        #region Client

        /// <summary>
        /// CLIENT_APP_START
        /// </summary>
        public const string ClientStart = "Application Start";

        /// <summary>
        /// CLIENT_APP_SHUTDOWN
        /// </summary>
        public const string ClientShutdown = "Application Shutdown";

        /// <summary>
        /// CLIENT_COMPATIBILITYFILE_UPLOAD_FAILED
        /// </summary>
        public const string UploadCompatibilityFileFailedClient = "Failed to upload Compatibility File, received response {0}";

	    /// <summary>
	    /// authentication attempt for user {0} with dongle {1}
	    /// </summary>
	    public const string AuthenticationAttemptForUser = "authentication attempt for user {0} with dongle {1}";
	    
	    /// <summary>
	    /// authenticating with cached credentials
	    /// </summary>
	    public const string AuthenticatingWithCachedCredentials = "authenticating with cached credentials";

        /// <summary>
        /// authenticating with cached credentials and current dongle
        /// </summary>
        public const string AuthenticatingWithCachedCredentialsAndCurrentDongle = "authenticating with cached credentials and current dongle";

        /// <summary>
        /// The username or password or the connected security key is invalid. Please verify the information entered and try again.
        /// </summary>
        public const string SecurityKeyIsInvalid = "The username or password or the connected security key is invalid. Please verify the information entered and try again.";

        /// <summary>
        /// authentication failed
        /// </summary>
        public const string AuthenticationFailed = "authentication failed";

        /// <summary>
        /// Authentication failed for user {0}. failed to retrieve cached credentials
        /// </summary>
        public const string AuthenticationFailedForUserFailedToRetreveCachedCredentials = "authentication failed for user {0}. failed to retrieve cached credentials";

        /// <summary>
        /// Authentication failed for user {0}. username, password or dongle incorrect. Returned code {1}
        /// </summary>
        public const string AuthenticationFailedForUserInvalidCredentials = "authentication failed for user {0}. username, password or dongle incorrect code {1}";
		#region Dongle Messages

        /// <summary>
        /// This component is incompatible with the web.
        /// </summary>
        public const string ThisComponentIsIncompatibleWithTheWeb = "This component is incompatible with the web.";

		#endregion

        #region Job Messages
		/// <summary>
		/// Sync Requested
		/// </summary>
		public const string SyncRequested = "Sync requested";

		/// <summary>
		/// Reprogram job for serial number
		/// </summary>
		public const string ReprogramJobForSerialNumber = "Reprogram job for serial number {0}";

        /// <summary>
        /// Job (Guid = '{0}') successfully posted to server 
        /// </summary>
        public const string JobSuccessfullyPostedToServer = "Job (Guid = '{0}') successfully posted to server.";

        /// <summary>
        /// Radio {0} upgrade failed.
        /// </summary>
        public const string RadioUpgradeFailed = "Radio {0} upgrade failed.";

	    /// <summary>
	    /// Radio {0} successfully connected
	    /// </summary>
	    public const string RadioSuccessfullyConnected = "Radio {0} successfully connected";

        /// <summary>
        /// Installation job for serial number
        /// </summary>
        public const string InstallationJobForSerialNumber = "Installation job for serial number {0}";

        /// <summary>
        /// radio successfully upgraded
        /// </summary>
        public const string RadioSuccessfullyUpgraded = "Radio {0} successfully upgraded.";
		#endregion

	    /// <summary>
	    /// JobForTerminalComplete format.
	    /// </summary>
	    public const string JobForTerminalComplete = "Job for terminal(Otap id: {0}) complete (is rejected? {1})";
		#endregion
	}
}
