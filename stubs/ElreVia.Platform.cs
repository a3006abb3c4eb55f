// Stand-in for the ElreVia platform, the host program that loads the editor: only the types that
// generic.cs names, each empty, since the library calls no member of them.
using System;

namespace PELTELOR.ElreVia.Core.Components
{
	public class ReleasedEnumMemberAttribute : Attribute
	{
	}

	public class ReleasedDelegateAttribute : Attribute
	{
	}

	public class ReleasedClassAttribute : Attribute
	{
	}

	public class ReleasedInterfaceAttribute : Attribute
	{
	}
}

namespace PELTELOR.ElreVia.Core.Views
{
	public interface IEditorView
	{
	}

	public interface ISuppressStandardControlHandling
	{
	}
}

namespace PELTELOR.ElreVia.Core.Objects
{
	public interface IEditor
	{
	}

	public interface IObject
	{
	}
}

namespace PELTELOR.ElreVia.Core.LanguageModel
{
	[Flags]
	public enum IntellisenseScopeInfoFlags
	{
	}
}

namespace PELTELOR.ElreVia.ProjectCompare
{
	public interface IEmbeddedDiffViewer
	{
	}
}

namespace PELTELOR.ElreVia.InputAssistant
{
	public interface IInputAssistantCategory
	{
	}

	public interface IInputAssistantArgumentsFormatter
	{
	}

	public interface IInputAssistantItem
	{
	}
}

namespace PELTELOR.ElreVia.TextDocument
{
	public interface ITextDocument
	{
	}
}

namespace PELTELOR.ElreVia.OnlineUI
{
	public class OnlineState
	{
	}
}
