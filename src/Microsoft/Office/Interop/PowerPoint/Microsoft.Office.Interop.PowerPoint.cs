using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	/// <summary>
	/// Embedded interop type: identity comes from the type library GUID and the full type name, so
	/// neither may change.
	/// </summary>
	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler")]
	public delegate void EApplication_AfterPresentationOpenEventHandler([In, MarshalAs(UnmanagedType.Interface)] Presentation Pres);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler")]
	public delegate void EApplication_PresentationCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Presentation Pres);

	/// <summary>
	/// SlideRange declares no members, so a handler cannot read anything from this argument through
	/// this type.
	/// </summary>
	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler")]
	public delegate void EApplication_SlideSelectionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] SlideRange SldRange);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler")]
	public delegate void EApplication_SlideShowBeginEventHandler([In, MarshalAs(UnmanagedType.Interface)] SlideShowWindow Wn);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler")]
	public delegate void EApplication_SlideShowEndEventHandler([In, MarshalAs(UnmanagedType.Interface)] Presentation Pres);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler")]
	public delegate void EApplication_SlideShowNextSlideEventHandler([In, MarshalAs(UnmanagedType.Interface)] SlideShowWindow Wn);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnNextEventHandler")]
	public delegate void EApplication_SlideShowOnNextEventHandler([In, MarshalAs(UnmanagedType.Interface)] SlideShowWindow Wn);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnPreviousEventHandler")]
	public delegate void EApplication_SlideShowOnPreviousEventHandler([In, MarshalAs(UnmanagedType.Interface)] SlideShowWindow Wn);

	/// <summary>
	/// The window activate and deactivate delegates take the same two arguments, so their
	/// handlers share one signature.
	/// </summary>
	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler")]
	public delegate void EApplication_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Presentation Pres, [In, MarshalAs(UnmanagedType.Interface)] DocumentWindow Wn);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler")]
	public delegate void EApplication_WindowDeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Presentation Pres, [In, MarshalAs(UnmanagedType.Interface)] DocumentWindow Wn);

	[TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler")]
	public delegate void EApplication_WindowSelectionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] Selection Sel);

	/// <summary>
	/// The host application with the events of its source interface EApplication
	/// (914934C2-5A91-11CF-8700-00AA0060263B).
	/// </summary>
	[ComImport, TypeIdentifier, Guid("91493442-5A91-11CF-8700-00AA0060263B")]
	public interface Application
	{
		Presentations Presentations { [DispId(2001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;
		event EApplication_PresentationCloseEventHandler PresentationClose;
		event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
		event EApplication_SlideShowBeginEventHandler SlideShowBegin;
		event EApplication_SlideShowEndEventHandler SlideShowEnd;
		event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;
		event EApplication_SlideShowOnNextEventHandler SlideShowOnNext;
		event EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;
		event EApplication_WindowActivateEventHandler WindowActivate;
		event EApplication_WindowDeactivateEventHandler WindowDeactivate;
		event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
	}

	[ComImport, TypeIdentifier, Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
	public interface Presentation
	{
		/// <summary>
		/// Slides is reached through dispatch ID 2011; its Count gives the number of slides in the
		/// deck.
		/// </summary>
		Slides Slides { [DispId(2011)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// A base with no members, shared by Presentations and Slides; each of them declares its own
	/// Count rather than inheriting one from here.
	/// </summary>
	[ComImport, TypeIdentifier, Guid("91493450-5A91-11CF-8700-00AA0060263B")]
	public interface Collection { }

	[ComImport, TypeIdentifier, Guid("91493457-5A91-11CF-8700-00AA0060263B")]
	public interface DocumentWindow { }

	[ComImport, TypeIdentifier, Guid("91493454-5A91-11CF-8700-00AA0060263B")]
	public interface Selection { }

	[ComImport, TypeIdentifier, Guid("9149346B-5A91-11CF-8700-00AA0060263B")]
	public interface SlideRange { }

	/// <summary>
	/// Only the members used here are declared; each getter is reached through its dispatch ID, so
	/// that ID must match the host's.
	/// </summary>
	[ComImport, TypeIdentifier, Guid("91493459-5A91-11CF-8700-00AA0060263B")]
	public interface SlideShowView
	{
		/// <summary>
		/// The position within the running show, read after next, previous, or begin events to
		/// report where the show is.
		/// </summary>
		int CurrentShowPosition { [DispId(2027)] get; }
	}

	[Guid("91493453-5A91-11CF-8700-00AA0060263B"), ComImport, TypeIdentifier]
	public interface SlideShowWindow
	{
		/// <summary>
		/// View is the middle step on the way from a show window to its current position.
		/// </summary>
		SlideShowView View { [DispId(2003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Count uses dispatch ID 11, the same as Slides below; both are read as plain integers.
	/// </summary>
	[Guid("91493462-5A91-11CF-8700-00AA0060263B"), ComImport, TypeIdentifier, DefaultMember("Item")]
	public interface Presentations : Collection, IEnumerable
	{
		int Count { [DispId(11)] get; }
	}

	[TypeIdentifier, Guid("91493469-5A91-11CF-8700-00AA0060263B"), DefaultMember("Item"), ComImport]
	public interface Slides : Collection, IEnumerable
	{
		int Count { [DispId(11)] get; }
	}
}
