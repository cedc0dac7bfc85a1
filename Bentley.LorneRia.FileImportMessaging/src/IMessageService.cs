/*
 * Defines the WCF contracts for import status messaging: a session-based service whose one
 * operation, Subscribe, registers the caller's duplex callback channel; a callback contract of
 * one-way notifications; and a separate contract carrying the same six notifications as ordinary
 * request-reply calls. The session is required because a duplex callback channel exists only
 * within a session.
 */
using System.ServiceModel;

namespace Bentley.LorneRia.FileImportMessaging
    {
    [ServiceContract (SessionMode = SessionMode.Required, CallbackContract = typeof (IMessageServiceCallback))]
    public interface IMessageService
        {
        [OperationContract]
        bool Subscribe ();
        }

    public interface IMessageServiceCallback
        {
        /// <summary>
        /// One-way callbacks send no reply, so the sender does not wait on a subscriber to process
        /// each notification.
        /// </summary>
        [OperationContract (IsOneWay = true)]
        void OnShowMessage (string message);

        [OperationContract (IsOneWay = true)]
        void OnProgress (int progress);

        [OperationContract (IsOneWay = true)]
        void OnStartProcess ();

        [OperationContract (IsOneWay = true)]
        void OnEndProcess ();

        [OperationContract (IsOneWay = true)]
        void OnCancelProcess ();

        [OperationContract (IsOneWay = true)]
        void OnPing ();
        }

    [ServiceContract]
    public interface IWCFMessages
        {
        [OperationContract]
        void ShowMessage (string message);

        [OperationContract]
        void ShowProgress (int progress);

        [OperationContract]
        void Ping ();

        [OperationContract]
        void StartProcess ();

        [OperationContract]
        void EndProcess ();

        [OperationContract]
        void CancelProcess ();
        }
    }
