/*
 * Bridges PowerPoint to a remote service by turning PowerPoint application events into named
 * commands tagged with OfficeType.PPT and sent through RemoteProxy.Execute. The constructor starts
 * the AddInsRemoteService before Office calls OnConnection. OnConnection then takes the host
 * object as the PowerPoint Application, attaches the event handlers and hands the application to
 * the service. OnDisconnection hands it null. Some commands carry a number, either the current
 * show position or the slide count.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;
using EVSALIA.WikiBoard.AddIns.Core;

namespace EVSALIA.WikiBoard.AddIns.PPT
{
    [ComVisible(true), ProgIdAttribute("EVSALIA.AddIns.Office.PPT.Connect"), GuidAttribute("AE9BC380-A944-4ED5-B4B3-10249AF9F55B")]
    public partial class Connect : Extensibility.IDTExtensibility2
    {
        Microsoft.Office.Interop.PowerPoint.Application pptApp;
        AddInsRemoteService remoteSv;
        object applicationObject;
        object addInInstance;
        public Connect()
        {
            // The service is created and started when the object is constructed, so it is already
            // running when OnConnection later supplies the PowerPoint application to it.
            remoteSv = new AddInsRemoteService();
            remoteSv.StartAddinService(OfficeType.PPT);
        }
        #region IDTExtensibility2 Members
        private void pptApp_SlideSelectionChanged(SlideRange SldRange)
        {
            RemoteProxy.Execute(OfficeType.PPT, "Activate");
        }

        private void pptApp_SlideShowOnPrevious(SlideShowWindow Wn)
        {
            // CurrentShowPosition is the slide's position within the running show, read from the
            // window's view at the moment the event fires.
            RemoteProxy.Execute(OfficeType.PPT, "SlideShowOnPrevious", Wn.View.CurrentShowPosition);
        }

        private void pptApp_SlideShowOnNext(SlideShowWindow Wn)
        {
            RemoteProxy.Execute(OfficeType.PPT, "SlideShowOnNext", Wn.View.CurrentShowPosition);
        }

        void pptApp_SlideShowEnd(Presentation Pres)
        {
            RemoteProxy.Execute(OfficeType.PPT, "SlideEnd");
        }

        void pptApp_SlideShowNextSlide(SlideShowWindow Wn)
        {

        }

        void pptApp_WindowDeactivate(Presentation Pres, DocumentWindow Wn)
        {
            // "Deactivate" is sent only when exactly one presentation is open. With two
            // presentations open, moving between their windows sends nothing.
            if (pptApp.Presentations.Count == 1)
                RemoteProxy.Execute(OfficeType.PPT, "Deactivate");
        }

        void pptApp_WindowActivate(Presentation Pres, DocumentWindow Wn)
        {
            RemoteProxy.Execute(OfficeType.PPT, "Activate");
        }

        private void pptApp_WindowSelectionChange(Selection Sel)
        {
            RemoteProxy.Execute(OfficeType.PPT, "ChangeWindow");
        }

        void pptApp_PresentationClose(Presentation Pres)
        {
            // "close" is sent only if the presentation count is 1 when this event runs.
            if (pptApp.Presentations.Count == 1)
            {
                RemoteProxy.Execute(OfficeType.PPT, "close");
            }
        }

        void pptApp_SlideShowBegin(SlideShowWindow Wn)
        {
            RemoteProxy.Execute(OfficeType.PPT, "SlideShowBegin", Wn.View.CurrentShowPosition);
        }

        void pptApp_AfterPresentationOpen(Presentation Pres)
        {
            // The payload is the opened presentation's slide count, so a 12-slide file sends
            // "open" with 12.
            RemoteProxy.Execute(OfficeType.PPT, "open", Pres.Slides.Count);
        }
        public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            pptApp = (Microsoft.Office.Interop.PowerPoint.Application)application;
            applicationObject = application;
            addInInstance = addInInst;
            pptApp.AfterPresentationOpen += pptApp_AfterPresentationOpen;
            pptApp.PresentationClose += pptApp_PresentationClose;
            pptApp.SlideSelectionChanged += pptApp_SlideSelectionChanged;
            pptApp.SlideShowBegin += pptApp_SlideShowBegin;
            pptApp.SlideShowEnd += pptApp_SlideShowEnd;
            pptApp.SlideShowNextSlide += pptApp_SlideShowNextSlide;
            pptApp.SlideShowOnNext += pptApp_SlideShowOnNext;
            pptApp.SlideShowOnPrevious += pptApp_SlideShowOnPrevious;
            pptApp.WindowActivate += pptApp_WindowActivate;
            pptApp.WindowDeactivate += pptApp_WindowDeactivate;
            pptApp.WindowSelectionChange += pptApp_WindowSelectionChange;
            // The service gets the application only after every handler is attached.
            remoteSv.SetAddInsActionApplication(OfficeType.PPT, pptApp);
        }

        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref Array custom)
        {
            // Passing null clears the application the service was given in OnConnection.
            remoteSv.SetAddInsActionApplication(OfficeType.PPT, null);
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {

        }

        public void OnBeginShutdown(ref Array custom)
        {

        }

        #endregion
    }
}
