/*
 * Turns an exception and its chain of causes into a tree of plain objects, where each type and
 * method is replaced by an integer id that points into two shared tables. ErrorReportBuilder.Build
 * makes a fresh builder and serializes the exception with SerializeError, which recurses into the
 * causes. Only after that does Build copy the builder's type and method dictionaries into the
 * report. GetMethodId and GetTypeId give each new reflection object a numbered FrameRef or TypeRef
 * and recurse into its related types. Two exception subclasses capture a StackTrace in every
 * constructor, and SerializeError can fall back on their ITracedException view.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Hands back the stack trace that an exception captured when it was built.
    /// </summary>
    interface ITracedException {
        /// <summary>
        /// Both implementing classes back this property with a private field that has an internal
        /// setter, so code outside the assembly can only read it.
        /// </summary>
        System.Diagnostics.StackTrace strace { get; }
    }

    class TracedException : System.Exception, ITracedException
    {
        /// <summary>
        /// Every constructor builds a new StackTrace at the point of construction and passes it,
        /// with this instance, to a static helper, so the frames are those of the code creating the
        /// exception rather than where it is later thrown.
        /// </summary>
        public TracedException() => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedException(string message) : base(message) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedException(string message, System.Exception inner) : base(message, inner) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        /// <summary>
        /// A StackTrace is not read from info here, so a deserialized instance captures the stack
        /// of the deserializing code.
        /// </summary>
        protected TracedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());

        /// <summary>
        /// Stays null unless something assigns it through the internal setter.
        /// </summary>
        private System.Diagnostics.StackTrace capturedTrace;
        public System.Diagnostics.StackTrace strace { get { return capturedTrace; } internal set { capturedTrace = value; } }
    }

    internal sealed class TracedAggregateException : System.AggregateException, ITracedException
    {
        /// <summary>
        /// Mirrors TracedException for AggregateException: each constructor, including the params
        /// and enumerable overloads, captures a new StackTrace and hands it with this instance to a
        /// static helper.
        /// </summary>
        public TracedAggregateException() => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(string message) : base(message) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(string message, System.Exception inner) : base(message, inner) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(System.Collections.Generic.IEnumerable<System.Exception> inners) : base(inners) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(params System.Exception[] inners) : base(inners) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(string message, System.Collections.Generic.IEnumerable<System.Exception> inners) : base(message, inners) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedAggregateException(string message, params System.Exception[] inners) : base(message, inners) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        protected TracedAggregateException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) => DriveCollectionProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());

        private System.Diagnostics.StackTrace capturedTrace;
        public System.Diagnostics.StackTrace strace { get { return capturedTrace; } internal set { capturedTrace = value; } }
    }

    internal sealed class ErrorReportBuilder
    {
        /// <summary>
        /// These tables are filled during one Build call only, since Build creates a new builder
        /// each time, so ids are meaningful only within one report.
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<Type, TypeRef> types = new System.Collections.Generic.Dictionary<Type, TypeRef>();
        public readonly System.Collections.Generic.Dictionary<System.Reflection.MethodBase, FrameRef> methods = new System.Collections.Generic.Dictionary<System.Reflection.MethodBase, FrameRef>();
        /// <summary>
        /// Both counters start at 1, so the 0 returned by the early-exit checks and for
        /// non-MethodInfo return types cannot clash with an assigned id until a counter overflows.
        /// </summary>
        private int nextMethodId = 1;
        private int nextTypeId = 1;
        /// <summary>
        /// The constructor is private, so Build is the only way to create a builder and use its
        /// tables.
        /// </summary>
        private ErrorReportBuilder() {}
        
        public static ErrorReport Build(Exception exception)
        {
            ErrorReportBuilder builder = new ErrorReportBuilder();
            ErrorReport report = new ErrorReport();
            // The error tree is serialized first because that walk is what calls GetTypeId and
            // GetMethodId; the type and frame tables are copied into lists only afterwards.
            LineDesignerProjectManager.LoadWindow(report, builder.SerializeError(exception));
            ReferenceServiceProjectManager.LoadWindow(report, DomainScopeProjectManager.LoadWindow(builder.types).ToList());
            AssemblyScopeProjectManager.LoadWindow(report, ClientServiceProjectManager.LoadWindow(builder.methods).ToList());
            return report;
        }
        /// <summary>
        /// Returns one ErrorInfo whose frames are method ids in trace order, from index 0 up to the
        /// helper-reported count, and whose causes are serialized by recursing into this same
        /// method.
        /// </summary>
        private ErrorInfo SerializeError(System.Exception exception)
        {
            System.Diagnostics.StackTrace trace = ClientDesignerProjectManager.LoadWindow(exception);
            // When the first trace has no frames and the exception implements ITracedException,
            // the trace captured at construction is used instead.
            if (BookmarkDesignerProjectManager.LoadWindow(trace) == 0)
                if (exception is ITracedException) trace = ReferenceSiteProjectManager.LoadWindow(exception as ITracedException);
            // The same helper that GetGenericTypeIds uses for its non-generic result supplies the
            // starting list here.
            System.Collections.Generic.List<int> frameIds = ActionTableProjectManager.LoadWindow();
            for (int index = 0; index < BookmarkDesignerProjectManager.LoadWindow(trace); index++)
            {
                System.Reflection.MethodBase method = LineTokenProjectManager.LoadWindow(DockingPaneProviderProjectManager.LoadWindow(trace, index));
                ClientListProjectManager.LoadWindow(frameIds, GetMethodId(method));
            }
            // An AggregateException takes the first branch only, so its single inner exception is
            // never read through the second helper; other exceptions add a cause only when that
            // helper returns non-null.
            System.Collections.Generic.List<Exception> causes = AssistantSerializerProjectManager.LoadWindow();
            if (exception is System.AggregateException)
                PictureInvokerProjectManager.LoadWindow(causes, ConfigResolverProjectManager.LoadWindow(exception as System.AggregateException));
            else if (DriveContextProjectManager.LoadWindow(exception) != null)
                StreamLoaderProjectManager.LoadWindow(causes, DriveContextProjectManager.LoadWindow(exception));
            // Each cause goes through SerializeError in turn, so nesting of any depth becomes
            // nested ErrorInfo objects that share this builder's type and method tables.
            System.Collections.Generic.List<ErrorInfo> causeInfos = causes.Select(SerializeError).ToList();
            ErrorInfo info = new ErrorInfo();
            ConfigContextProjectManager.LoadWindow(info, BookmarkSettingsProjectManager.LoadWindow(exception));
            // GetTypeId registers the exception's type in the shared table as a side effect, so it
            // appears in the report's typerefs.
            ToolboxTypeProjectManager.LoadWindow(info, GetTypeId(ClientEditorProjectManager.LoadWindow(exception)));
            AspectScopeProjectManager.LoadWindow(info, causeInfos);
            DialogDictionaryProjectManager.LoadWindow(info, frameIds);
            return info;
        }
        
        /// <summary>
        /// Returns 0 for the early-exit case; otherwise returns the id of the FrameRef found in or
        /// created for methods, with the method id taken from nextMethodId before any type
        /// recursion happens.
        /// </summary>
        private int GetMethodId(System.Reflection.MethodBase method)
        {
            if (BookmarkTypeProjectManager.LoadWindow(method, null)) return 0;
            // When the lookup against methods succeeds, the stored frame's id is returned without
            // building anything, so the same method reached from several frames or causes keeps
            // one id.
            if (ToolbarQueueProjectManager.LoadWindow(methods, method)) return ConditionSiteProjectManager.LoadWindow(ActivatorTreeProjectManager.LoadWindow(methods, method));
            FrameRef frame = new FrameRef();
            PageTokenProjectManager.LoadWindow(frame, nextMethodId++);
            SolutionStreamProjectManager.LoadWindow(frame, NetworkProjectManager.LoadWindow(method));
            // The frame is passed with methods and method to the helper before the type lookups
            // below start, which may recurse further.
            AddinStreamProjectManager.LoadWindow(methods, method, frame);
            // Only a MethodInfo yields a return type id; constructors and other MethodBase kinds
            // get 0.
            WindowEditorProjectManager.LoadWindow(frame, method is System.Reflection.MethodInfo ? GetTypeId(FileLayoutProjectManager.LoadWindow(method as System.Reflection.MethodInfo)) : 0);
            // The method group is passed unevaluated, so GetGenericArguments is only reached when
            // the method is generic.
            PageScopeProjectManager.LoadWindow(frame, GetGenericTypeIds(WindowDictionaryProjectManager.LoadWindow(method), method.GetGenericArguments));
            ActivatorSerializerProjectManager.LoadWindow(frame, GetTypeId(ConfigHelperProjectManager.LoadWindow(method)));
            // Each parameter becomes a ParameterRef through SerializeParameter, which adds its
            // type to the shared types table.
            ActionStackProjectManager.LoadWindow(frame, NodeListProjectManager.LoadWindow(method).Select(SerializeParameter).ToList());
            return ConditionSiteProjectManager.LoadWindow(frame);
        }
        /// <summary>
        /// The Func delegays reading the argument array; when isGeneric is false the delegate is
        /// never passed on.
        /// </summary>
        private System.Collections.Generic.List<int> GetGenericTypeIds(bool isGeneric, Func<Type[]> getArguments)
        {
            if (!isGeneric) return ActionTableProjectManager.LoadWindow();
            return DiskServiceProjectManager.LoadWindow(getArguments).Select(GetTypeId).ToList();
        }
        /// <summary>
        /// Assigns ids in first-seen order. The type takes nextTypeId before its generic arguments
        /// or related type are looked up, so a new type first met with no entries registered gets 1
        /// and any new type reached from it gets 2 or higher.
        /// </summary>
        private int GetTypeId(Type type)
        {
            // Returns 0 for this early-exit case, the same value GetMethodId uses.
            if (TreeNodeStreamProjectManager.LoadWindow(type, null)) return 0;
            // A type already in types returns the id of its stored TypeRef, so each type appears
            // once in typerefs however often it is referenced.
            if (SymbolStackProjectManager.LoadWindow(types, type)) return OutlineDictionaryProjectManager.LoadWindow(PackageDesignerProjectManager.LoadWindow(types, type));
            TypeRef typeRef = new TypeRef();
            PictureAttributeProjectManager.LoadWindow(typeRef, nextTypeId++);
            EditorAttributeProjectManager.LoadWindow(typeRef, NetworkProjectManager.LoadWindow(type));
            StreamManagerProjectManager.LoadWindow(typeRef, ImageScopeProjectManager.LoadWindow(type));
            AspectInvokerProjectManager.LoadWindow(typeRef, BitmapTokenProjectManager.LoadWindow(DockingPaneTokenProjectManager.LoadWindow(type)));
            DialogStackProjectManager.LoadWindow(typeRef, ServerLoaderProjectManager.LoadWindow(type));
            // The TypeRef is handed with types and the key to the helper before the
            // generic-argument and related-type recursion below.
            MenuItemListProjectManager.LoadWindow(types, type, typeRef);
            AssemblyOptionsProjectManager.LoadWindow(typeRef, GetGenericTypeIds(IconInfoProjectManager.LoadWindow(type), type.GetGenericArguments));
            // The type is passed to the same helper GetMethodId uses for a frame's own type id,
            // and the result goes through GetTypeId, which can recurse.
            ActivityOptionsProjectManager.LoadWindow(typeRef, GetTypeId(ConfigHelperProjectManager.LoadWindow(type)));
            return OutlineDictionaryProjectManager.LoadWindow(typeRef);
        }
        /// <summary>
        /// Pairs a parameter's name with the id GetTypeId gives to the parameter's type.
        /// </summary>
        private ParameterRef SerializeParameter(System.Reflection.ParameterInfo parameter)
        {
            ParameterRef parameterRef = new ParameterRef();
            PluginFactoryProjectManager.LoadWindow(parameterRef, NetworkEditorProjectManager.LoadWindow(parameter));
            PackageHelperProjectManager.LoadWindow(parameterRef, GetTypeId(ServerQueueProjectManager.LoadWindow(parameter)));
            return parameterRef;
        }
    }

    /// <summary>
    /// Holds the result of Build: the root error plus the flat type and frame tables its ids refer
    /// to; each property stays null until Build's helpers set it.
    /// </summary>
    internal sealed class ErrorReport
    {
        public ErrorReport() {}
        private ErrorInfo errorValue;
        public ErrorInfo error { get { return errorValue; } set { errorValue = value; } }
        private System.Collections.Generic.List<TypeRef> typeList;
        public System.Collections.Generic.List<TypeRef> typerefs { get { return typeList; } set { typeList = value; } }
        private System.Collections.Generic.List<FrameRef> frameList;
        public System.Collections.Generic.List<FrameRef> framerefs { get { return frameList; } set { frameList = value; } }
    }

    /// <summary>
    /// Holds one node of the error tree. type is a TypeRef id, frames are FrameRef ids in stack
    /// order, and causes hold the nested inner errors.
    /// </summary>
    internal sealed class ErrorInfo
    {
        
        public ErrorInfo() {}
        private int typeId;
        public int type { get { return typeId; } set { typeId = value; } }
        private string messageText;
        public string message { get { return messageText; } set { messageText = value; } }
        private System.Collections.Generic.List<int> frameIds;
        public System.Collections.Generic.List<int> frames { get { return frameIds; } set { frameIds = value; } }
        private System.Collections.Generic.List<ErrorInfo> causeList;
        public System.Collections.Generic.List<ErrorInfo> causes { get { return causeList; } set { causeList = value; } }
    }
    
    /// <summary>
    /// Holds one method entry: id comes from nextMethodId, the type fields are TypeRef ids, and
    /// returnType is 0 for anything that is not a MethodInfo.
    /// </summary>
    internal sealed class FrameRef
    {
        
        public FrameRef() {}
        private int idValue;
        public int id { get { return idValue; } set { idValue = value; } }
        private int declaringTypeId;
        public int declaringType { get { return declaringTypeId; } set { declaringTypeId = value; } }
        private int returnTypeId;
        public int returnType { get { return returnTypeId; } set { returnTypeId = value; } }
        private string nameText;
        public string name { get { return nameText; } set { nameText = value; } }
        private System.Collections.Generic.List<ParameterRef> parameterList;
        public System.Collections.Generic.List<ParameterRef> parameters { get { return parameterList; } set { parameterList = value; } }
        private System.Collections.Generic.List<int> genericTypeIds;
        public System.Collections.Generic.List<int> genericTypes { get { return genericTypeIds; } set { genericTypeIds = value; } }
    }

    /// <summary>
    /// Describes one method parameter; type is a TypeRef id from the shared table.
    /// </summary>
    internal sealed class ParameterRef
    {
        
        public ParameterRef() {}
        private int typeId;
        public int type { get { return typeId; } set { typeId = value; } }
        private string nameText;
        public string name { get { return nameText; } set { nameText = value; } }
    }

    /// <summary>
    /// Describes one type entry, referenced by id from errors, frames, parameters and other types;
    /// genericTypes and declaringType are TypeRef ids.
    /// </summary>
    internal sealed class TypeRef
    {
        
        public TypeRef() {}
        
        private int idValue;
        public int id { get { return idValue; } set { idValue = value; } }
        private string nameText;
        public string name { get { return nameText; } set { nameText = value; } }
        private string namespaceText;
        /// <summary>
        /// The property maps to the JSON key namespace, which cannot be a C# identifier; the other
        /// properties serialize under their own lowercase names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "namespace")]
        public string nameSpace { get { return namespaceText; } set { namespaceText = value; } }
        private string assemblyName;
        public string assembly { get { return assemblyName; } set { assemblyName = value; } }
        private System.Collections.Generic.List<int> genericTypeIds;
        public System.Collections.Generic.List<int> genericTypes { get { return genericTypeIds; } set { genericTypeIds = value; } }
        private int declaringTypeId;
        public int declaringType { get { return declaringTypeId; } set { declaringTypeId = value; } }
        private bool isTypeParameter;
        public bool isGenericParameter { get { return isTypeParameter; } set { isTypeParameter = value; } }
    }
}
