/*
 * Base for commanders that send one command packet and handle the device's reply packets, with
 * RadioReady as the awaited reply. SendCommand subscribes OnTimedOut, calls
 * Transactor.SendAndWaitOnPacket and passes every received packet to OnPacketReceived.
 * OnPacketReceived raises events for the common device responses and hands the rest to the
 * subclass's ProcessReplyPacket. BeginTrySendCommand runs the same send on a thread-pool worker,
 * and EndTrySendCommand takes its result. All event subscriptions share EventLock.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System;
  using System.Threading;

  using log4net;

  using Garteno.Protocols.Layering;
  using Garteno.Protocols.UpgradeApplication.Packets;
  using Garteno.Protocols.UpgradeApplication.Packets.Responses;
  using Garteno.Threading.Standard;
  using Garteno.Utilities.Standard;

  /// <summary>Commander that supports packet level calls.  The callback processes the specific packets.</summary>
  public abstract class PacketLevelCommander : IPacketLevelCommander
  {
    #region Static Fields
    /// <summary>
    /// One logger, named after this class, shared by all commander types.
    /// </summary>
    protected static readonly ILog Log = LogManager.GetLogger(typeof(PacketLevelCommander));
    /// <summary>
    /// Log levels are read once when the type initialises, so later level changes are not seen
    /// here.
    /// </summary>
    protected static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;
    protected static readonly bool LogIsErrorEnabled = Log.IsErrorEnabled;
    protected static readonly bool LogIsInfoEnabled = Log.IsInfoEnabled;
    #endregion

    #region Fields
    /// <summary>
    /// Set when a RadioReady reply arrives; this class never resets it.
    /// </summary>
    private readonly ManualResetEvent _haveProcessedReplies = new ManualResetEvent(false);
    #endregion

    #region Abstract methods
    /// <summary>Processes the reply packet.</summary>
    protected abstract bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket);
    #endregion

    protected PacketLevelCommander(ILog log, ITransactor transactor)
    {
      Transactor = transactor;
      EventLock = new object();
    }

    /// <summary>
    /// Leaves Transactor unset; only EventLock is initialised.
    /// </summary>
    protected PacketLevelCommander()
    {
      EventLock = new object();
    }

    #region Properties
    protected ManualResetEvent HaveProcessedReplies
    {
      get { return _haveProcessedReplies; }
    }

    /// <summary>
    /// Largest payload per write packet; FlashWriterCommander splits data into chunks of this size.
    /// </summary>
    protected int MaxiumByteCountPerPacket
    {
      get { return 510; }
    }
    #endregion

    /// <summary>
    /// Raises WorkDone with the task name and percentage; subclasses reach it through their own
    /// ReportProgress overloads.
    /// </summary>
    protected void ReportProgress(string task, int percentage)
    {
      WorkDoneEvent.Fire(
        this,
        new WorkDoneEventArgs(task, percentage));
    }

    #region Events
    private EventHandler<WorkDoneEventArgs> WorkDoneEvent { get; set; }

    public event EventHandler<WorkDoneEventArgs> WorkDone
    {
      add { lock (EventLock) { WorkDoneEvent += value; } }

      remove { lock (EventLock) { WorkDoneEvent -= value; } }
    }
    #endregion

    #region Properties
    protected ITransactor Transactor { get; private set; }
    /// <summary>
    /// Written by SendCommand before sending and by OnTimedOut from the transactor's timeout event;
    /// SendCommand returns its negation.
    /// </summary>
    protected bool IsTimedOut { get; set; }
    /// <summary>
    /// One lock object guards handler add and remove for the events of this class and of the
    /// subclasses here.
    /// </summary>
    protected object EventLock { get; set; }
    protected EventHandler<PacketReceivedEventArgs<UpgradeApplicationPacket>> UnexpectedPacketEvent { get; set; }
    protected EventHandler<EventArgs> CommandNotRecognisedEvent { get; set; }
    private EventHandler<EventArgs> DataLengthIncorrectEvent { get; set; }
    private EventHandler<EventArgs> InterCharacterTimeoutEvent { get; set; }
    private EventHandler<EventArgs> NetworkTimeoutEvent { get; set; }
    private EventHandler<EventArgs> SupplyVoltageErrorEvent { get; set; }
    private EventHandler<EventArgs> ChecksumInvalidEvent { get; set; }
    #endregion

    #region Interface event handlers
    /// <summary>Tell clients that the upgrade application layer received a packet</summary>
    public event EventHandler<PacketReceivedEventArgs<UpgradeApplicationPacket>> UnexpectedPacket
    {
      add { lock (EventLock) { UnexpectedPacketEvent += value; } }

      remove { lock (EventLock) { UnexpectedPacketEvent -= value; } }
    }

    /// <summary>Tell clients the device didn't recognise the command</summary>
    public event EventHandler<EventArgs> CommandNotRecognised
    {
      add { lock (EventLock) { CommandNotRecognisedEvent += value; } }

      remove { lock (EventLock) { CommandNotRecognisedEvent -= value; } }
    }

    /// <summary>Tell clients that the device received a bad data length</summary>
    public virtual event EventHandler<EventArgs> DataLengthIncorrect
    {
      add { lock (EventLock) { DataLengthIncorrectEvent += value; } }

      remove { lock (EventLock) { DataLengthIncorrectEvent -= value; } }
    }

    /// <summary>Tell clients that the intercharacter timeout</summary>
    public event EventHandler<EventArgs> InterCharacterTimeout
    {
      add { lock (EventLock) { InterCharacterTimeoutEvent += value; } }

      remove { lock (EventLock) { InterCharacterTimeoutEvent -= value; } }
    }

    /// <summary>Tell clients that the network timeout has occured</summary>
    public event EventHandler<EventArgs> NetworkTimeout
    {
      add { lock (EventLock) { NetworkTimeoutEvent += value; } }

      remove { lock (EventLock) { NetworkTimeoutEvent -= value; } }
    }

    /// <summary>Tell clients that a supply voltage error has occured</summary>
    public event EventHandler<EventArgs> SupplyVoltageError
    {
      add { lock (EventLock) { SupplyVoltageErrorEvent += value; } }

      remove { lock (EventLock) { SupplyVoltageErrorEvent -= value; } }
    }

    /// <summary>Tell clients that the supplied checksum is wrong</summary>
    public event EventHandler<EventArgs> ChecksumInvalid
    {
      add { lock (EventLock) { ChecksumInvalidEvent += value; } }

      remove { lock (EventLock) { ChecksumInvalidEvent -= value; } }
    }
    #endregion

    protected virtual void OnPacketReceived(UpgradeApplicationPacket replyPacket)
    {
      // there has been a reply packet
      if (replyPacket != null)
      {
        if (LogIsInfoEnabled) { Log.InfoFormat("OnPacketReceived - {1}: Received packet '{0}'", replyPacket.Name, GetType().Name); }
        // RadioReady ends the exchange: it is the reply SendCommand waits for, and it sets
        // HaveProcessedReplies.
        if (replyPacket.PacketId.Equals(ResponseType.RadioReady))
        {
          HaveProcessedReplies.Set();
          if (LogIsInfoEnabled) { Log.Info("OnPacketReceived: Have processed replies"); }
        }
        else if (replyPacket.PacketId.Equals(ResponseType.CommandNotRecognised))
        {
          CommandNotRecognisedEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket.PacketId.Equals(ResponseType.DataLengthIncorrect))
        {
          DataLengthIncorrectEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket.PacketId.Equals(ResponseType.IntercharTimeout))
        {
          InterCharacterTimeoutEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket.PacketId.Equals(ResponseType.NetworkTimeoutError))
        {
          NetworkTimeoutEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket.PacketId.Equals(ResponseType.SupplyVoltageError))
        {
          SupplyVoltageErrorEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket.PacketId.Equals(ResponseType.ChecksumInvalid))
        {
          ChecksumInvalidEvent.Fire(this, EventArgs.Empty);
        }
        else if (replyPacket is UnknownPacket)
        {
          throw new UnknownPacketException();
        }
        else
        {
          // Subclass-specific replies go to ProcessReplyPacket. If it declines one, a RadioBusy
          // reply is only logged, and any other reply raises UnexpectedPacket with the packet and
          // the transactor's upgrade application layer.
          if (ProcessReplyPacket(replyPacket) == false)
          {
            if (replyPacket.PacketId.Equals(ResponseType.RadioBusy))
            {
              // the radio is busy
              if (LogIsDebugEnabled) { Log.Debug("...the radio is busy"); }
            }
            else
            {
              UnexpectedPacketEvent.Fire(this, new PacketReceivedEventArgs<UpgradeApplicationPacket>(Transactor.UpgradeApplicationLayer, replyPacket));
            }
          }
        }
      }
    }

    protected IAsyncResult BeginTrySendCommand(DataBearingPacket packet, IPacketTimer timer)
    {
      // The state carries the packet and timer and owns the async result that the caller later
      // passes to EndTrySendCommand.
      var commandState = new SendCommandAsyncState(packet, timer);
      ThreadPool.QueueUserWorkItem(TrySendCommand, commandState);
      return commandState.AsyncResult;
    }

    protected bool EndTrySendCommand(IAsyncResult result)
    {
      var success = false;

      // A result of any other type counts as failure.
      if (result is SimpleAsyncResult<bool> temp)
      {
        success = temp.FinishCall();
      }

      return success;
    }

    private void TrySendCommand(object state)
    {
      if (state is SendCommandAsyncState commandState)
      {
        // Exceptions are caught on the worker and stored on the state, so they do not escape the
        // thread-pool thread; Completed runs whether or not the send throws.
        try
        {
          commandState.Result = SendCommand(commandState.Packet, commandState.PacketTimer);
        }
        catch (Exception ex)
        {
          commandState.Exception = ex;
        }
        finally
        {
          commandState.Completed();
        }
      }
    }

    #region Support delay sending checks
    /// <summary>Sends the command.</summary>
    /// <returns>true if sent and packets received</returns>
    protected virtual bool SendCommand(DataBearingPacket commandPacket, IPacketTimer timer)
    {
      // Subscribing before the send catches a timeout raised during the wait. The finally block
      // unsubscribes even if the send throws, so handlers do not pile up on the shared transactor.
      Transactor.TimedOut += OnTimedOut;
      IsTimedOut = false;

      try
      {
        // The timer selector returns the same timer for every packet; RadioReady is the awaited
        // reply, and each packet received in the meantime goes to OnPacketReceived.
        Transactor.SendAndWaitOnPacket(
          commandPacket,
          packet => timer,
          ResponseType.RadioReady,
          packet => OnPacketReceived(packet));
      }
      finally
      {
        Transactor.TimedOut -= OnTimedOut;
      }
      
      // True unless OnTimedOut ran during this send; a device error reply alone does not make it
      // false.
      return IsTimedOut == false;
    }

    /// <summary>
    /// Sends without waiting for or handling any reply.
    /// </summary>
    protected virtual void SendCommand(DataBearingPacket commandPacket)
    {
      Transactor.Send(commandPacket);
    }
    #endregion

    /// <summary>
    /// Records the timeout for SendCommand's result and asks the transactor to stop waiting.
    /// </summary>
    protected void OnTimedOut(object sender, EventArgs e)
    {
      IsTimedOut = true;
      Transactor.StopWaiting();
    }
  }
}
