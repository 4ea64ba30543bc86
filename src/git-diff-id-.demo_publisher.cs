using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Every constructor, including the serialization one, hands this instance and a new StackTrace
    /// to the same call.
    /// </summary>
    class TracedException : System.Exception, IconProjectManager
    {
        public TracedException() => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedException(string message) : base(message) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        public TracedException(string message, System.Exception inner) : base(message, inner) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());
        protected TracedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) => StoreListProjectManager.LoadWindow(this, new System.Diagnostics.StackTrace());

        private System.Diagnostics.StackTrace capturedTrace;
        public System.Diagnostics.StackTrace strace { get { return capturedTrace; } internal set { capturedTrace = value; } }
    }

    /// <summary>
    /// Every constructor, including the serialization one, hands this instance and a new StackTrace
    /// to the same call.
    /// </summary>
    internal sealed class TracedAggregateException : System.AggregateException, IconProjectManager
    {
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
        public readonly System.Collections.Generic.Dictionary<Type, TypeRef> types = new System.Collections.Generic.Dictionary<Type, TypeRef>();
        public readonly System.Collections.Generic.Dictionary<System.Reflection.MethodBase, FrameRef> methods = new System.Collections.Generic.Dictionary<System.Reflection.MethodBase, FrameRef>();
        /// <summary>
        /// Both id counters start at 1, so 0 never names a real entry and can mark a missing method
        /// or type. For example, the first method seen gets id 1, the next new one gets id 2, and a
        /// repeat keeps its earlier id.
        /// </summary>
        private int nextMethodId = 1;
        private int nextTypeId = 1;
        private ErrorReportBuilder() {}
        
        /// <summary>
        /// Each call uses a fresh builder, so ids restart at 1 for every report. The type and frame
        /// tables are read only after the whole error tree is serialized, so they include entries
        /// added by nested causes.
        /// </summary>
        public static ErrorReport Build(Exception exception)
        {
            ErrorReportBuilder builder = new ErrorReportBuilder();
            ErrorReport report = new ErrorReport();
            LineDesignerProjectManager.LoadWindow(report, builder.SerializeError(exception));
            ReferenceServiceProjectManager.LoadWindow(report, DomainScopeProjectManager.LoadWindow(builder.types).ToList());
            AssemblyScopeProjectManager.LoadWindow(report, ClientServiceProjectManager.LoadWindow(builder.methods).ToList());
            return report;
        }
        private ErrorInfo SerializeError(System.Exception exception)
        {
            System.Diagnostics.StackTrace trace = ClientDesignerProjectManager.LoadWindow(exception);
            // When the first trace has no frames and the exception implements IconProjectManager,
            // the trace captured at construction is used instead.
            if (BookmarkDesignerProjectManager.LoadWindow(trace) == 0)
                if (exception is IconProjectManager) trace = ReferenceSiteProjectManager.LoadWindow(exception as IconProjectManager);
            System.Collections.Generic.List<int> frameIds = ActionTableProjectManager.LoadWindow();
            for (int index = 0; index < BookmarkDesignerProjectManager.LoadWindow(trace); index++)
            {
                System.Reflection.MethodBase method = LineTokenProjectManager.LoadWindow(DockingPaneProviderProjectManager.LoadWindow(trace, index));
                ClientListProjectManager.LoadWindow(frameIds, GetMethodId(method));
            }
            System.Collections.Generic.List<Exception> causes = AssistantSerializerProjectManager.LoadWindow();
            // An AggregateException takes its causes from this call and skips the second branch.
            // Any other exception gets at most one cause, and only when that value is not null.
            if (exception is System.AggregateException)
                PcitureInvokerProjectManager.LoadWindow(causes, ConfigResolverProjectManager.LoadWindow(exception as System.AggregateException));
            else if (DriveContextProjectManager.LoadWindow(exception) != null)
                StreamLoaderProjectManager.LoadWindow(causes, DriveContextProjectManager.LoadWindow(exception));
            // Causes are serialized recursively with the same builder, so ids stay unique across
            // the whole report and shared types or frames are listed once.
            System.Collections.Generic.List<ErrorInfo> causeInfos = causes.Select(SerializeError).ToList();
            ErrorInfo info = new ErrorInfo();
            ConfigContextProjectManager.LoadWindow(info, BookmarkSettingsProjectManager.LoadWindow(exception));
            ToolboxTypeProjectManager.LoadWindow(info, GetTypeId(ClientEditorProjectManager.LoadWindow(exception)));
            AspectScopeProjectManager.LoadWindow(info, causeInfos);
            DialogDictionaryProjectManager.LoadWindow(info, frameIds);
            return info;
        }
        
        private int GetMethodId(System.Reflection.MethodBase method)
        {
            // Returns 0 when this check against null succeeds, so the frame list holds a 0 instead
            // of a new entry.
            if (BookmarkTypeProjectManager.LoadWindow(method, null)) return 0;
            if (ToolbarQueueProjectManager.LoadWindow(methods, method)) return ConditionSiteProjectManager.LoadWindow(ActivatorTreeProjectManager.LoadWindow(methods, method));
            FrameRef created = new FrameRef();
            PageTokenProjectManager.LoadWindow(created, nextMethodId++);
            SolutionStreamProjectManager.LoadWindow(created, NetworkProjectManager.LoadWindow(method));
            FrameRef frame = created;
            // The frame is stored in the dictionary before its return type, generic arguments,
            // declaring type and parameters are resolved. A method reached again during that
            // recursion then gets the same id instead of a new entry.
            AddinStreamProjectManager.LoadWindow(methods, method, frame);
            // Only MethodInfo has a return type; constructors and other MethodBase values get 0
            // here.
            WindowEditorProjectManager.LoadWindow(frame, method is System.Reflection.MethodInfo ? GetTypeId(FileLayoutProjectManager.LoadWindow(method as System.Reflection.MethodInfo)) : 0);
            PageScopeProjectManager.LoadWindow(frame, GetGenericTypeIds(WindowDictionaryProjectManager.LoadWindow(method), method.GetGenericArguments));
            ActivatorSerializerProjectManager.LoadWindow(frame, GetTypeId(ConfigHelperProjectManager.LoadWindow(method)));
            ActionStackProjectManager.LoadWindow(frame, NodeListProjectManager.LoadWindow(method).Select(SerializeParameter).ToList());
            return ConditionSiteProjectManager.LoadWindow(frame);
        }
        /// <summary>
        /// The arguments are passed as a delegate so GetGenericArguments runs only when isGeneric
        /// is true; otherwise an empty list is returned.
        /// </summary>
        private System.Collections.Generic.List<int> GetGenericTypeIds(bool isGeneric, Func<Type[]> getArguments)
        {
            if (!isGeneric) return ActionTableProjectManager.LoadWindow();
            return DiskServiceProjectManager.LoadWindow(getArguments).Select(GetTypeId).ToList();
        }
        private int GetTypeId(Type type)
        {
            // Returns 0 when this check against null succeeds; callers store the 0 like any other
            // type id.
            if (TreeNodeStreamProjectManager.LoadWindow(type, null)) return 0;
            if (SymbolStackProjectManager.LoadWindow(types, type)) return OutlineDictionaryProjectManager.LoadWindow(PackageDesignerProjectManager.LoadWindow(types, type));
            TypeRef created = new TypeRef();
            PcitureAttributeProjectManager.LoadWindow(created, nextTypeId++);
            EditorAttributeProjectManager.LoadWindow(created, NetworkProjectManager.LoadWindow(type));
            StreamManagerProjectManager.LoadWindow(created, ImageScopeProjectManager.LoadWindow(type));
            AspectInvokerProjectManager.LoadWindow(created, BitmapTokenProjectManager.LoadWindow(DockingPaneTokenProjectManager.LoadWindow(type)));
            DialogStackProjectManager.LoadWindow(created, ServerLoaderProjectManager.LoadWindow(type));
            TypeRef typeRef = created;
            // The type is registered before its generic arguments and declaring type are resolved.
            // A type that appears among its own generic arguments or nesting chain then returns
            // its existing id instead of recursing without end.
            MenuItemListProjectManager.LoadWindow(types, type, typeRef);
            AssemblyOptionsProjectManager.LoadWindow(typeRef, GetGenericTypeIds(IconInfoProjectManager.LoadWindow(type), type.GetGenericArguments));
            ActivityOptionsProjectManager.LoadWindow(typeRef, GetTypeId(ConfigHelperProjectManager.LoadWindow(type)));
            return OutlineDictionaryProjectManager.LoadWindow(typeRef);
        }
        private ParameterRef SerializeParameter(System.Reflection.ParameterInfo parameter)
        {
            ParameterRef parameterRef = new ParameterRef();
            PluginFactoryProjectManager.LoadWindow(parameterRef, NetworkEditorProjectManager.LoadWindow(parameter));
            PackageHelperProjectManager.LoadWindow(parameterRef, GetTypeId(ServerQueueProjectManager.LoadWindow(parameter)));
            return parameterRef;
        }
    }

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

    internal sealed class ParameterRef
    {
        
        public ParameterRef() {}
        private int typeId;
        public int type { get { return typeId; } set { typeId = value; } }
        private string nameText;
        public string name { get { return nameText; } set { nameText = value; } }
    }

    internal sealed class TypeRef
    {
        
        public TypeRef() {}
        
        private int idValue;
        public int id { get { return idValue; } set { idValue = value; } }
        private string nameText;
        public string name { get { return nameText; } set { nameText = value; } }
        private string namespaceText;
        /// <summary>
        /// namespace is a C# keyword, so the property has a different name and this attribute keeps
        /// the JSON key as "namespace".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "namespace")]
        public string nameSpace { get { return namespaceText; } set { namespaceText = value; } }
        private string assemblyName;
        public string assembly { get { return assemblyName; } set { assemblyName = value; } }
        private System.Collections.Generic.List<int> genericTypeIds;
        public System.Collections.Generic.List<int> genericTypes { get { return genericTypeIds; } set { genericTypeIds = value; } }
        private int declaringTypeId;
        public int declaringType { get { return declaringTypeId; } set { declaringTypeId = value; } }
        private bool isGeneric;
        public bool isGenericParameter { get { return isGeneric; } set { isGeneric = value; } }
    }
    
    public abstract class TempFile : IDisposable
    {
        protected abstract string FullPath { get; }
        protected internal abstract System.IO.FileInfo info { get; set; }
        public abstract void Dispose();

        protected TempFile() {}
        /// <summary>
        /// A null TempFile converts to a null string or a null FileInfo instead of throwing.
        /// </summary>
        public static implicit operator string(TempFile file) => file?.FullPath;
        public static implicit operator System.IO.FileInfo(TempFile file) => file != null ? GroupContextProjectManager.LoadWindow(file) : null;
    }

    internal sealed class TempDatabaseFile : TempFile
    {
        /// <summary>
        /// This counter is static and shared by all instances; it is read and advanced only while
        /// syncRoot is held.
        /// </summary>
        static uint counter = 0;
        static object syncRoot = PcitureStreamProjectManager.LoadWindow();
        public TempDatabaseFile(string folder, string suffix = "")
        {
            // lockTaken is set by the acquiring call, so the finally block releases the lock only
            // if it was actually taken, even when acquisition itself throws.
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                string path;
                uint start = counter;
                // The loop probes successive counter values until a candidate path fails the
                // check, and the counter keeps its value between instances so later files start
                // probing from where the last one stopped.
                while (GroupDesignerProjectManager.LoadWindow(path = BuilderConverterProjectManager.LoadWindow(folder, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4434), PartitionScopeProjectManager.LoadWindow(ref counter), suffix))))
                {
                    // The counter is a uint, so it wraps to 0 after uint.MaxValue instead of
                    // overflowing, and the probe cycles through the whole range.
                    counter++;
                    // Getting back to the starting value means every one of the 2^32 numbers was
                    // rejected, so the constructor throws instead of looping forever.
                    if (counter == start)
                    {
                        uint last = uint.MaxValue;
                        throw new System.IO.FileNotFoundException(QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4294), PartitionScopeProjectManager.LoadWindow(ref last), GroupManagerProjectManager.JoinWindow(4381)));
                    }
                }
                NetworkLoaderProjectManager.LoadWindow(this, new System.IO.FileInfo(path));
                DeviceStackProjectManager.LoadWindow(ResourceTokenProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this)));
            }
            finally
            {
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
        protected internal sealed override System.IO.FileInfo info { get { return file; } set { file = value; } }
        private System.IO.FileInfo file;
        protected sealed override string FullPath => ComponentProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this));
        
        /// <summary>
        /// Any exception from the cleanup call is swallowed, so Dispose never throws and can safely
        /// run from finally blocks or be called twice.
        /// </summary>
        public sealed override void Dispose()
        {
            try
            {
                LineEditorProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this));
            }
            catch {}
        }
    }

    public sealed class LazyFileStreamSource
    {
        private TempFile currentFile;
        private System.Threading.Tasks.TaskCompletionSource<System.IO.Stream> pending;
        private object syncRoot = new object();
        
        public LazyFileStreamSource() {}
        
        private string CreateFile()
        {
            // The previous temp file is disposed and the field cleared before a new one is made,
            // so at most one file is held at a time.
            if (currentFile != null)
            {
                StubEventArgsProjectManager.LoadWindow(currentFile);
                currentFile = null;
            }
            return (string)(currentFile = TempFolders.CreateFile(null));
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetStream(System.Func<Func<string>, System.Threading.Tasks.Task> download)
        {
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                // While a download is in progress, every caller gets the task of that same pending
                // source, so only one download runs at a time.
                if (pending != null) return StoreProjectManager.LoadWindow(pending);
                // When no download is pending and the current file passes the check, an already
                // completed task is returned and nothing is downloaded again.
                if (currentFile != null && GroupDesignerProjectManager.LoadWindow((string)currentFile))
                {
                    System.Threading.Tasks.TaskCompletionSource<System.IO.Stream> completed = DirectoryTypeProjectManager.LoadWindow();
                    BuilderManagerProjectManager.LoadWindow(completed, OptionsTypeProjectManager.LoadWindow((string)currentFile));
                    return StoreProjectManager.LoadWindow(completed);
                }
                pending = DirectoryTypeProjectManager.LoadWindow();
                // CreateFile is handed to the download delegate, so a temp file is created only
                // when the download asks for a path. Any earlier file is disposed first.
                System.Threading.Tasks.Task continuation = ControlProjectManager.LoadWindow(ProjectEventArgsProjectManager.LoadWindow(download, CreateFile), OnDownloadFinished);
                return StoreProjectManager.LoadWindow(pending);
            }
            finally
            {
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
        
        private void OnDownloadFinished(System.Threading.Tasks.Task task)
        {
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                // The pending source is completed under the lock and then cleared, so the next
                // GetStream call starts a new download or reuses the finished file.
                if (XmlFileScopeProjectManager.LoadWindow(task)) TemplateStackProjectManager.LoadWindow(pending, EmulatorProviderProjectManager.LoadWindow(task));
                else BuilderManagerProjectManager.LoadWindow(pending, OptionsTypeProjectManager.LoadWindow((string)currentFile));
                pending = null;
            }
            finally
            {
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
    }
    
    static class TempFolders
    {
        
        static string databaseFolder;
        public static string cacheFolder;
        public static string rootFolder;

        static TempFolders()
        {
            rootFolder = BuilderConverterProjectManager.LoadWindow(MemorySetProjectManager.LoadWindow(Environment.SpecialFolder.LocalApplicationData), GroupManagerProjectManager.JoinWindow(4443));
            databaseFolder = BuilderConverterProjectManager.LoadWindow(rootFolder, OptionsTableProjectManager.UpdateBookmark ?? GroupManagerProjectManager.JoinWindow(4496));
            cacheFolder = BuilderConverterProjectManager.LoadWindow(databaseFolder, GroupManagerProjectManager.JoinWindow(4511));
            // On startup an existing database folder is cleared of leftover files and the folder
            // is created only when absent. The cache folder is created only when missing.
            if (EditorLayoutProjectManager.LoadWindow(databaseFolder)) Clear();
            else DialogResolverProjectManager.LoadWindow(databaseFolder);
            if (!EditorLayoutProjectManager.LoadWindow(cacheFolder)) DialogResolverProjectManager.LoadWindow(cacheFolder);
        }

        public static void Clear()
        {
            // A file that fails to delete is skipped, so one locked file does not stop the rest
            // from being cleared.
            foreach (var file in SymbolInvokerProjectManager.LoadWindow(databaseFolder)) { try { PcitureLoaderProjectManager.LoadWindow(file); } catch {} }
            var cacheDirectory = DatabaseEventArgsProjectManager.LoadWindow(cacheFolder);
            if (RegistryInfoProjectManager.LoadWindow(cacheDirectory)) QueueLayoutProjectManager.LoadWindow(cacheDirectory, true);
        }
        
        /// <summary>
        /// An empty suffix is used when no tag is given; a tag is combined with a fixed string
        /// first.
        /// </summary>
        public static TempFile CreateFile(string tag = null) => new TempDatabaseFile(databaseFolder, tag != null ? TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(855), tag) : "");
    }

    public sealed class InfoCard
    {
        public string id = "";
        public string title = "";
        public MemoryScopeProjectManager kind = MemoryScopeProjectManager.nodePosition;
        public string description = "";
        public InfoLine[] lines = new InfoLine[] { new InfoLine(GroupManagerProjectManager.JoinWindow(3937), InfoLine.LineRole.Title) };

        public InfoCard() {}
        public InfoCard(string title, string description, System.Nullable<MemoryScopeProjectManager> kind = null, string[] lineTexts = null, InfoLine.LineRole[] roles = null)
        {
            this.title = title;
            this.description = description;
            // The kind is replaced only when this check on the nullable succeeds; otherwise the
            // field default stays.
            if (PcitureServiceProjectManager.LoadWindow(ref kind)) this.kind = ResourceEditorProjectManager.LoadWindow(ref kind);
            // Without line texts the card keeps its default single Title line.
            if (lineTexts != null) lines = CreateLines(lineTexts, roles);
        }
        /// <summary>
        /// With one text the result has a Title line only; with two, a Title followed by a Detail.
        /// </summary>
        public static InfoLine[] CreateLines(string first, string second = null) => second != null ? new InfoLine[] { new InfoLine(first, InfoLine.LineRole.Title), new InfoLine(second, InfoLine.LineRole.Detail) } : new InfoLine[] { new InfoLine(first, InfoLine.LineRole.Title) };
        /// <summary>
        /// A role comes from roles when that array has an entry at the same index. Otherwise the
        /// first line is a Title and the rest are Detail. For example, three texts with a
        /// one-element roles array give roles[0], Detail, Detail.
        /// </summary>
        public static InfoLine[] CreateLines(string[] texts, InfoLine.LineRole[] roles = null) { var list = ControlSerializerProjectManager.LoadWindow(); for (int index = 0; index < texts.Length; index++) { var role = InfoLine.LineRole.Detail; if (roles != null && roles.Length > index) role = roles[index]; else if (index == 0) role = InfoLine.LineRole.Title; else role = InfoLine.LineRole.Detail; DockingPaneCollectionProjectManager.LoadWindow(list, new InfoLine(texts[index], role)); } return NodeManagerProjectManager.LoadWindow(list); }
    }
    
    public sealed class InfoLine
    {
        public string text;
        public LineRole role;
        public LineStyle style;
        public InfoLine(string text, LineRole role, LineStyle style)
        {
            this.text = text;
            this.role = role;
            this.style = style;
        }
        public InfoLine(string text, LineRole role)
        {
            this.text = text;
            this.role = role;
            // The style follows the role: Subtitle and Detail lines are Subdued, and Title lines
            // are Normal.
            if (role == LineRole.Subtitle || role == LineRole.Detail) style = LineStyle.Subdued;
            else style = LineStyle.Normal;
        }
        public enum LineStyle { Normal, Subdued, Strong }
        public enum LineRole { Title, Subtitle, Detail }
    }
    
    public sealed class IconImage
    {
        private byte[] iconBytes;
        public byte[] Icon { get { return iconBytes; } internal set { iconBytes = value; } }
        public IconImage(byte[] data) => PartitionTypeProjectManager.LoadWindow(this, data);
        public System.IO.MemoryStream ToStream() => EmulatorHelperProjectManager.LoadWindow(XmlFileSiteProjectManager.LoadWindow(this));
    }
}
