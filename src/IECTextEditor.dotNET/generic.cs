/*
 * Declares the public contract of an IEC text editor component: enums for smart tag placement and
 * monitoring mode, callback delegates, numbered interface chains for the full editor, the
 * single-line editor and the embedded diff viewer, smart tag types, and an event argument class
 * for drag and drop. Each numbered interface extends the one before it and only adds members, so
 * an object that implements a later version also implements every earlier one. The only executable
 * code is QueryTextToDropEventArgs, which carries a drop's text and offset between whoever raises
 * QueryTextToDrop and its handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.IECTextEditor
{
	#region public enums

	/// <summary>
	/// Used as the type of ISmartTag.Position, so each smart tag reports one of these placements.
	/// </summary>
	public enum SmartTagPosition
	{
		[ReleasedEnumMember]
		Word,				//left of the current word
		[ReleasedEnumMember]
		AfterWord,			//right of current word
		[ReleasedEnumMember]
		Token,				//right after the current token
		[ReleasedEnumMember]
		Line,				//where the line is
		[ReleasedEnumMember]
		Selection,			//where the selection is
		[ReleasedEnumMember]
		Codeblock,			//inside the code (program code is returned even if the POU is a function)
		[ReleasedEnumMember]
		Document,			//inside the code/declaration, doesn't matter where the user is
	}

	/// <summary>
	/// Passed to IIECTextEditor.Initialize along with the editor, icons and document provider.
	/// </summary>
	public enum MonitoringMode
	{
		[ReleasedEnumMember]
		None,
		[ReleasedEnumMember]
		Inline,
		[ReleasedEnumMember]
		Hierarchical,
	}

	#endregion

	#region public delegates

	/// <summary>
	/// Registered through ISingleLineIECTextEditor.SetUserInputCallback; it receives one typed
	/// character and must return a bool.
	/// </summary>
	[ReleasedDelegate]
	public delegate bool UserInputCallback(char c);

	/// <summary>
	/// Type of the CaretUpdated event on ISingleLineIECTextEditor9, which passes the caret position
	/// as an int.
	/// </summary>
	[ReleasedDelegate]
	public delegate void CaretUpdateCallback(object sender, int iCaretPosition);

	/// <summary>
	/// The three IntelliSense callback types differ only in their out parameters: the second adds
	/// insertionTexts and the third adds scopeFilters. Because every result is an out parameter, an
	/// implementation must assign each one before returning. Each type has its own
	/// SetIntelliSenseItemsCallback overload, on ISingleLineIECTextEditor,
	/// ISingleLineIECTextEditor11 and ISingleLineIECTextEditor12 respectively.
	/// </summary>
	[ReleasedDelegate]
	public delegate void IntelliSenseItemsCallback(string stAccessPath, out Icon[] icons, out string[] texts, out string[] descriptions, out bool bIncludeKeywordsIfAppropriate);
	[ReleasedDelegate]
	public delegate void IntelliSenseItemsCallback2(string stAccessPath, out Icon[] icons, out string[] texts, out string[] insertionTexts, out string[] descriptions, out bool bIncludeKeywordsIfAppropriate);
	[ReleasedDelegate]
	public delegate void IntelliSenseItemsCallback3(string stAccessPath, out Icon[] icons, out string[] texts, out string[] insertionTexts, out string[] descriptions, out bool bIncludeKeywordsIfAppropriate, out ElreVia.Core.LanguageModel.IntellisenseScopeInfoFlags[] scopeFilters);

	#endregion

	#region public interfaces


	/// <summary>
	/// Holds the same ten values that the long IIECEmbeddedDiffViewer.Initialize overload takes, so
	/// they can be passed to IIECEmbeddedDiffViewer2.Initialize as one object. The properties have
	/// no validation, and any property left unset keeps its default: null for the strings and the
	/// provider, Guid.Empty for the Guids, 0 for the handles and false for the flags.
	/// </summary>
	[ReleasedClass]
	public class IECEmbeddedDiffViewerConfiguration
	{
		public int LeftProjectHandle { get; set; }
		public Guid LeftObjectGuid { get; set; }
		public int RightProjectHandle { get; set; }
		public Guid RightObjectGuid { get; set; }
		public bool IgnoreWhitespace { get; set; }
		public bool IgnoreComments { get; set; }
		public bool IgnoreProperties { get; set; }
		public string LeftLabel { get; set; }
		public string RightLabel { get; set; }
		public ITextDocumentProvider TextDocumentProvider { get; set; }
	}

	[ReleasedInterface]
	public interface IIECEmbeddedDiffViewer : ElreVia.ProjectCompare.IEmbeddedDiffViewer
	{
		void Initialize(int nLeftProjectHandle, Guid leftObjectGuid, int nRightProjectHandle, Guid rightObjectGuid, bool bIgnoreWhitespace, bool bIgnoreComments, bool bIgnoreProperties, string stLeftLabel, string stRightLabel, ITextDocumentProvider textDocumentProvider);
	}

	/// <summary>
	/// Adds a second Initialize overload alongside the inherited one, so an implementer must
	/// provide both the parameter-list form and the configuration-object form.
	/// </summary>
	[ReleasedInterface]
	public interface IIECEmbeddedDiffViewer2 : IIECEmbeddedDiffViewer
	{
		void Initialize(IECEmbeddedDiffViewerConfiguration configuration);
	}

	/// <summary>
	/// Root of the editor chain that runs up to IIECTextEditor8. Initialize receives the editor
	/// object, its icons, the document provider, the monitoring mode and the auto-declare flag
	/// together.
	/// </summary>
	[ReleasedInterface]
	public interface IIECTextEditor : PELTELOR.ElreVia.Core.Views.IEditorView
	{
		void Initialize(PELTELOR.ElreVia.Core.Objects.IEditor editor, Icon smallIcon, Icon largeIcon, ITextDocumentProvider textDocumentProvider, MonitoringMode monitoringMode, bool bAutoDeclare);
	}

	[ReleasedInterface]
	public interface IIECTextEditor2 : IIECTextEditor
	{
		bool ReadOnly { get;set;}
	}

	[ReleasedInterface]
	public interface IIECTextEditor3 : IIECTextEditor2
	{
		bool EnableInputAssistant { get;set;}
	}

	[ReleasedInterface]
	public interface IIECTextEditor4 : IIECTextEditor3
	{
		bool ControlReturnForNewline { get;set;}
	}

	[ReleasedInterface]
	public interface IIECTextEditor5 : IIECTextEditor4
	{
		/// <summary>
		/// Raised with a QueryTextToDropEventArgs, whose TextToDrop a handler may replace before
		/// the text is inserted.
		/// </summary>
		event EventHandler<QueryTextToDropEventArgs> QueryTextToDrop;
	}

	#region IECTextEditor6

	[ReleasedInterface]
	public interface IIECTextEditor6 : IIECTextEditor5
	{
		bool ShowPrecompileErrors { get; set; }
	}

	#endregion

    #region IECTextEditor7

    [ReleasedInterface]
    public interface IIECTextEditor7 : IIECTextEditor6
    {
        event EventHandler<EventArgs> TextChanged;
        event EventHandler<KeyEventArgs> KeyUp;
        event EventHandler<KeyEventArgs> KeyDown;

        void DisableImplicitReturn();
    }

    #endregion

    #region IECTextEditor8

    [ReleasedInterface]
    public interface IIECTextEditor8 : IIECTextEditor7
    {
        bool EnableThemes { get; set; }
    }

    #endregion

	/// <summary>
	/// Root of the single-line editor chain that runs up to ISingleLineIECTextEditor12.
	/// SelectionStart and SelectionLength are read-only here, so a selection can only be changed
	/// through Select or SelectAll.
	/// </summary>
	[ReleasedInterface]
	public interface ISingleLineIECTextEditor
	{
		Control Control { get;}
		string Text{get;set;}
		void Select(int nStart, int nLength);
		void SelectAll();
		int SelectionStart { get;}
		int SelectionLength { get;}
		Rectangle Bounds{get;set;}
		Color BackColor{get;set;}
		Color ForeColor{get;set;}
		Font Font{get;set;}

		InputAssistant.IInputAssistantCategory[] InputAssistantCategories{get;set;}

		/// <summary>
		/// Later versions add overloads of this method for IntelliSenseItemsCallback2 and
		/// IntelliSenseItemsCallback3, so a class implementing ISingleLineIECTextEditor12 must
		/// implement all three.
		/// </summary>
		void SetIntelliSenseItemsCallback(IntelliSenseItemsCallback callback);

		void SetUserInputCallback(UserInputCallback callback);

	}

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor2 : ISingleLineIECTextEditor
	{
		bool ReadOnly { get; set; }
		event KeyEventHandler KeyDown;
		event KeyEventHandler KeyUp;
		event KeyPressEventHandler KeyPress;
	}

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor3 : ISingleLineIECTextEditor2
	{
		event EventHandler TextChanged;
	}

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor4 : ISingleLineIECTextEditor3
	{
		void SetInputAssistantArgumentsFormatters(InputAssistant.IInputAssistantArgumentsFormatter programArgumentsFormatter,
			InputAssistant.IInputAssistantArgumentsFormatter functionBlockArgumentsFormatter,
			InputAssistant.IInputAssistantArgumentsFormatter functionArgumentsFormatter,
			InputAssistant.IInputAssistantArgumentsFormatter actionArgumentsFormatter,
			InputAssistant.IInputAssistantArgumentsFormatter methodArgumentsFormatter);
	}

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor5 : ISingleLineIECTextEditor4
	{
		/// <summary>
		/// Write-only: callers can assign the GUID, but the interface offers no way to read it
		/// back.
		/// </summary>
		Guid InputAssistantGuid { set; }
	}

	#region ISingleLineIECTextEditor6

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor6 : ISingleLineIECTextEditor5
	{
		bool AcceptsTab { get; set; }

		bool AcceptsEnter { get; set; }

		bool AcceptsEscape { get; set; }
	}

	#endregion

	#region ISingleLineIECTextEditor7

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor7 : ISingleLineIECTextEditor6
	{
		ElreVia.Core.Views.ISuppressStandardControlHandling SupppressStandardControlHandling { get; set; }

		string CueText { get; set; }
		bool CueEvenIfFocused { get; set; }
	}

	#endregion

	#region ISingleLineIECTextEditor8

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor8 : ISingleLineIECTextEditor7
	{
		bool ConsiderIntelliSenseOptions{ get; set; }
		void InvokeAfterUserInput(char key);
	}

	#endregion

	#region ISingleLineIECTextEditor9

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor9 : ISingleLineIECTextEditor8
	{
		event EventHandler GotFocus;
		event EventHandler LostFocus;
		event CaretUpdateCallback CaretUpdated;
	}

	#endregion

	#region ISingleLineIECTextEditor10

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor10 : ISingleLineIECTextEditor9
	{
		string ToolTip { get; set; }
	}

	#endregion

	#region ISingleLineIECTextEditor11

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor11 : ISingleLineIECTextEditor10
	{
		void SetIntelliSenseItemsCallback(IntelliSenseItemsCallback2 callback);
	}

	#endregion

	#region ISingleLineIECTextEditor12

	[ReleasedInterface]
	public interface ISingleLineIECTextEditor12 : ISingleLineIECTextEditor11
	{
		void SetIntelliSenseItemsCallback(IntelliSenseItemsCallback3 callback);
	}

	#endregion

    /// <summary>
    /// Builds the smart tags for one context: the project, object, document, online state and caret
    /// or selection positions in ISmartTagContext, plus the control the tags are requested for.
    /// </summary>
    [ReleasedInterface]
	public interface ISmartTagsProvider
	{
		ISmartTag[] GetSmartTags(ISmartTagContext context, Control control);
	}

	[ReleasedInterface]
	public interface ISmartTagContext
	{
		int ProjectHandle{get;}
		Guid ObjectGuid{get;}
		TextDocument.ITextDocument TextDocument{get;}
		ElreVia.OnlineUI.OnlineState OnlineState{get;}
		bool IsDeclaration{get;}
		string Line{get;}
		int LineStart{get;}
		int CaretPosition{get;}
		int SelectionStart{get;}
		int SelectionEnd{get;}
	}

	/// <summary>
	/// Describes one smart tag through its placement, icon, offset, length and text; ExecuteAction
	/// runs the tag's action.
	/// </summary>
	[ReleasedInterface]
	public interface ISmartTag
	{
		SmartTagPosition Position{get;}
		Icon Icon{get;}
		int Offset{get;}
		int Length{get;}
		string Text{get;}
		void ExecuteAction();
	}

	/// <summary>
	/// The same provider type is passed to the editor's Initialize and to both diff viewer
	/// initialization paths, to get an ITextDocument for an IObject.
	/// </summary>
	[ReleasedInterface]
	public interface ITextDocumentProvider
	{
        TextDocument.ITextDocument GetTextDocument(ElreVia.Core.Objects.IObject obj);
	}

	/// <summary>
	/// Works in both directions: one method gives the scope flags of an input assistant item, and
	/// the other gives the names for a flags value.
	/// </summary>
	[ReleasedInterface]
	public interface IIntellisenseScopeInfoProvider
	{
		ElreVia.Core.LanguageModel.IntellisenseScopeInfoFlags GetScopeInfoForItem(InputAssistant.IInputAssistantItem inputItem);
		string[] GetScopeInfoNames(ElreVia.Core.LanguageModel.IntellisenseScopeInfoFlags itemScope);
	}
    #endregion

	#region public classes
	/// <summary>
	/// Event handler class for implementing the "QueryTextToDrop" event wher the client can adjust the text that is about to be
	/// inserted into the editor during a OLE Drag'n'Drop operation.
	/// </summary>
	[ReleasedClass]
	public class QueryTextToDropEventArgs : EventArgs
	{
		private string _textToDrop;
		private int _offset;

		/// <summary>
		/// Stores both values as given. Neither is checked, so a null text or a negative offset is
		/// kept unchanged.
		/// </summary>
		public QueryTextToDropEventArgs(string textToDrop, int offset)
		{
			_textToDrop = textToDrop;
			_offset = offset;
		}

		/// <summary>
		/// Settable so a QueryTextToDrop handler can replace the text. For example, if the event is
		/// created with ("abc", 5) and a handler sets TextToDrop to "x", the code raising the event
		/// reads back "x".
		/// </summary>
		public string TextToDrop
		{
			get { return _textToDrop; }
			set { _textToDrop = value; }
		}

		/// <summary>
		/// Read-only, so in the same example the offset stays 5 whatever the handlers do.
		/// </summary>
		public int Offset
		{
			get { return _offset; }
		}
	}
	#endregion
}
