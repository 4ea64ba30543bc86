/*
 * Turns exceptions into readable summaries and sends them as reports at one of five levels.
 * InsertDrive builds a summary for each exception reached by EnumerateExceptions, which flattens
 * AggregateException children and single inner chains. EditResource merges those summaries into
 * one. AttachAspect, JoinWindow, ToggleDrive and SortAspect then pass the result to an InfoCard
 * client, to SendReport's WebClient upload or to a local record. ToggleDrive and SortAspect queue
 * their work through DialogContextProjectManager.LoadWindow().JoinWindow. GroupingErrorContext
 * counts exceptions by level and type and sends one report per pair when disposed. The static
 * isReporting flag and the level-name map nodePosition are shared by all calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Newtonsoft.Json;


namespace Zallarex.CommonUtils.Windows
{
	public sealed class LineDictionaryProjectManager
	{
		/// <summary>
		/// The five report levels. The static constructor gives each one a name, and SendReport
		/// sends that name with every report. Unhandled exceptions use namesList, failed report
		/// builds use nameEnabled, and the default level is nodePosition.
		/// </summary>
		public enum ContextLayoutProjectManager
		{
			namesList,
			nodePosition,
			nameEnabled,
			firstVariable,
			childFont
		}

		/// <summary>
		/// Returned by AllocateDirectory for use in a using block. JoinWindow records an exception,
		/// and Dispose sends what was recorded.
		/// </summary>
		public interface VectorTokenProjectManager : IDisposable
		{
			void JoinWindow(Exception exception, ContextLayoutProjectManager level = ContextLayoutProjectManager.nodePosition);
		}

		/// <summary>
		/// Has a single member, which is the only target for which IncreaseRegistry sets an upload
		/// address.
		/// </summary>
		public enum XmlFileDictionaryProjectManager
		{
			namesList
		}

		/// <summary>
		/// Summary of one exception. namesList holds the type text plus an optional error code, and
		/// the other two fields come from per-exception lookups in InsertDrive.
		/// </summary>
		public sealed class DiskListProjectManager
		{
			public string namesList;

			public string nodePosition;

			public string nameEnabled;

			/// <summary>
			/// EditResource formats each summary with this same lookup before it joins them, so the
			/// joined text matches ToString for each item.
			/// </summary>
			public override string ToString()
			{
				return PageSettingsProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5774), this.namesList, this.nodePosition, this.nameEnabled);
			}
		}

		/// <summary>
		/// Groups exceptions by level and then by Type, so repeats are reported once with a count.
		/// Example: three IOException and one TimeoutException recorded at nodePosition give two
		/// reports on Dispose, with counts 3 and 1.
		/// </summary>
		private sealed class GroupingErrorContext : VectorTokenProjectManager, IDisposable
		{
			/// <summary>
			/// Both dictionaries are keyed by exception Type. counts decides which types appear,
			/// and exceptions supplies the stored instance for each.
			/// </summary>
			private sealed class ErrorGroup
			{
				public Dictionary<Type, Exception> exceptions = new Dictionary<Type, Exception>();

				public Dictionary<Type, int> counts = new Dictionary<Type, int>();

				/// <summary>
				/// Lazily walks the keys of counts and pairs each type's stored exception with its
				/// count. Each count is read when the entry is reached, not when the walk starts.
				/// </summary>
				public IEnumerable<KeyValuePair<Exception, int>> Entries
				{
					get
					{
						Dictionary<Type, int>.KeyCollection.Enumerator enumerator = IconDictionaryProjectManager.LoadWindow(PathContextProjectManager.LoadWindow(this.counts));
						try
						{
							while (QueueSerializerProjectManager.LoadWindow(ref enumerator))
							{
								Type type = PaneTokenProjectManager.LoadWindow(ref enumerator);
								yield return new KeyValuePair<Exception, int>(EmulatorTableProjectManager.LoadWindow(this.exceptions, type), FormScopeProjectManager.LoadWindow(this.counts, type));
							}
						}
						finally
						{
							enumerator.Dispose();
						}
					}
				}
			}

			/// <summary>
			/// Wraps the grouped instance as its inner exception, with a message that carries the
			/// type, count and source.
			/// </summary>
			private sealed class GroupedException : TracedException
			{
				public GroupedException(Exception inner, string message)
					: base(message, inner)
				{
				}
			}

			private readonly string source;

			/// <summary>
			/// Starts empty and gets one ErrorGroup per level, created on the first exception
			/// recorded at that level.
			/// </summary>
			private Dictionary<ContextLayoutProjectManager, ErrorGroup> groups = new Dictionary<ContextLayoutProjectManager, ErrorGroup>();

			public GroupingErrorContext(string source)
			{
				this.source = source;
			}

			/// <summary>
			/// A type recorded at two different levels is counted separately in each level's group.
			/// </summary>
			public void JoinWindow(Exception exception, ContextLayoutProjectManager level = ContextLayoutProjectManager.nodePosition)
			{
				ErrorGroup group;
				// When the check for this level fails, a new group is made and stored under it.
				// Otherwise the stored group is fetched.
				if (!NodeTokenProjectManager.LoadWindow(this.groups, level))
				{
					XmlFileSettingsProjectManager.LoadWindow(this.groups, level, group = new ErrorGroup());
				}
				else
				{
					group = ToolboxCollectionProjectManager.LoadWindow(this.groups, level);
				}
				// The Type of the exception is the grouping key. The exception stored under it is
				// what the report later wraps.
				Type type = ClientEditorProjectManager.LoadWindow(exception);
				RegistryFactoryProjectManager.LoadWindow(group.exceptions, type, exception);
				// The count is first set to 0 when missing and then incremented, so the first
				// exception of a type leaves 1.
				if (!IconQueueProjectManager.LoadWindow(group.counts, type))
				{
					ToolbarSiteProjectManager.LoadWindow(group.counts, type, 0);
				}
				int count = FormScopeProjectManager.LoadWindow(group.counts, type);
				ToolbarSiteProjectManager.LoadWindow(group.counts, type, count + 1);
			}

			/// <summary>
			/// Sending happens only here, so nothing recorded is reported until the context is
			/// disposed. Each entry goes through SortAspect, which queues the send rather than
			/// running it at once.
			/// </summary>
			public void Dispose()
			{
				Dictionary<ContextLayoutProjectManager, ErrorGroup>.Enumerator groupEnumerator = ProcessLoaderProjectManager.LoadWindow(this.groups);
				try
				{
					while (ConnectionCollectionProjectManager.LoadWindow(ref groupEnumerator))
					{
						KeyValuePair<ContextLayoutProjectManager, ErrorGroup> levelGroup = DeviceAttributeProjectManager.LoadWindow(ref groupEnumerator);
						// Each grouped entry is wrapped together with its type name, its count and
						// the source, then sent at the level it was recorded with.
						IEnumerator<KeyValuePair<Exception, int>> entryEnumerator = SolutionSerializerProjectManager.LoadWindow(StubHelperProjectManager.LoadWindow(ref levelGroup).Entries);
						try
						{
							while (WindowTypeProjectManager.LoadWindow(entryEnumerator))
							{
								KeyValuePair<Exception, int> entry = TreeNodeTableProjectManager.LoadWindow(entryEnumerator);
								// The entry's level is kept, while tags and extra are always null
								// for grouped reports.
								LineDictionaryProjectManager.SortAspect(new GroupedException(PathResolverProjectManager.LoadWindow(ref entry), PageSettingsProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5801), NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(PathResolverProjectManager.LoadWindow(ref entry))), EmulatorServiceProjectManager.LoadWindow(ref entry), this.source)), DeviceContextProjectManager.LoadWindow(ref levelGroup), null, null);
							}
						}
						finally
						{
							if (entryEnumerator != null)
							{
								DirectoryCollectionProjectManager.LoadWindow(entryEnumerator);
							}
						}
					}
				}
				finally
				{
					groupEnumerator.Dispose();
				}
			}
		}

		/// <summary>
		/// Set before the first unhandled exception is reported and never cleared here, so later
		/// UnhandledException events are skipped entirely.
		/// </summary>
		private static bool isReporting;

		/// <summary>
		/// Filled once in the static constructor. SendReport looks up the report's level here.
		/// </summary>
		public static readonly IDictionary<ContextLayoutProjectManager, string> nodePosition;

		/// <summary>
		/// Registers a name for each of the five levels, so a lookup for any defined level finds an
		/// entry.
		/// </summary>
		static LineDictionaryProjectManager()
		{
			isReporting = false;
			Dictionary<ContextLayoutProjectManager, string> levelNames = FileQueueProjectManager.LoadWindow();
			ControlResolverProjectManager.LoadWindow(levelNames, ContextLayoutProjectManager.namesList, GroupManagerProjectManager.JoinWindow(4237));
			ControlResolverProjectManager.LoadWindow(levelNames, ContextLayoutProjectManager.nodePosition, GroupManagerProjectManager.JoinWindow(4248));
			ControlResolverProjectManager.LoadWindow(levelNames, ContextLayoutProjectManager.nameEnabled, GroupManagerProjectManager.JoinWindow(4259));
			ControlResolverProjectManager.LoadWindow(levelNames, ContextLayoutProjectManager.firstVariable, GroupManagerProjectManager.JoinWindow(4274));
			ControlResolverProjectManager.LoadWindow(levelNames, ContextLayoutProjectManager.childFont, GroupManagerProjectManager.JoinWindow(4283));
			nodePosition = levelNames;
		}

		/// <summary>
		/// Builds an InfoCard from the merged summary and hands it to a client. If that fails, it
		/// retries once with a fallback client.
		/// </summary>
		public static void JoinWindow(Exception exception, string details = "")
		{
			// EditSelection is preferred, and the client from
			// ToolbarTableProjectManager.LoadWindow is used only when EditSelection is null.
			ConnectionOptionsProjectManager client;
			if (OptionsTableProjectManager.EditSelection == null)
			{
				client = ToolbarTableProjectManager.LoadWindow();
			}
			else
			{
				client = OptionsTableProjectManager.EditSelection;
			}
			DiskListProjectManager summary = EditResource(exception);
			InfoCard report = new InfoCard();
			report.title = RegistryAttributeProjectManager.LoadWindow(summary.namesList, '.', ' ');
			// Only a null details drops the suffix. The default empty string still has the lookup
			// text added, with nothing after it.
			report.description = TreeNodeAttributeProjectManager.LoadWindow(summary.nodePosition, details == null ? "" : TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(3932), details));
			report.id = summary.nameEnabled;
			report.lines = InfoCard.CreateLines(GroupManagerProjectManager.JoinWindow(3937), GroupManagerProjectManager.JoinWindow(3944));
			report.kind = MemoryScopeProjectManager.messageHandle;
			try
			{
				CommandAttributeProjectManager.LoadWindow(client, report);
			}
			catch (Exception ex)
			{
				// The failure is thrown again when the failed client already was the fallback or
				// no fallback exists. The retry below is not guarded, so a second failure
				// propagates.
				if (SelectionFactoryProjectManager.LoadWindow(client, ToolbarTableProjectManager.LoadWindow()) || ToolbarTableProjectManager.LoadWindow() == null)
				{
					throw ex;
				}
				client = ToolbarTableProjectManager.LoadWindow();
				CommandAttributeProjectManager.LoadWindow(client, report);
			}
		}

		/// <summary>
		/// Handler for unhandled exception events. If the event's object is not an Exception, null
		/// is passed and only the final step of the overload runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		public static void AttachAspect(object sender, UnhandledExceptionEventArgs args)
		{
			// The flag is set before reporting, so an exception thrown while reporting cannot
			// re-enter this path.
			if (!isReporting)
			{
				isReporting = true;
				AttachAspect(DeviceConverterProjectManager.LoadWindow(args) as Exception);
			}
		}

		/// <summary>
		/// The order is: notify the site, queue a report at the namesList level, send the InfoCard,
		/// run SplitToolbox if any flattened exception is an OutOfMemoryException, then call the
		/// site again.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		public static void AttachAspect(Exception exception)
		{
			if (exception != null)
			{
				if (EmulatorSiteProjectManager.LoadWindow() != null)
				{
					EmulatorSiteProjectManager.LoadWindow().UncheckMenu(GroupManagerProjectManager.JoinWindow(3868), GroupManagerProjectManager.JoinWindow(3969), ActivatorFactoryProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(exception)), -1);
				}
				// Queued, while the JoinWindow call below runs on the calling thread.
				ToggleDrive(EditResource(exception).nameEnabled, ContextLayoutProjectManager.namesList, exception);
				JoinWindow(exception);
				if (EnumerateExceptions(exception).Any(item => item is OutOfMemoryException))
				{
					SplitToolbox();
				}
				if (EmulatorSiteProjectManager.LoadWindow() != null)
				{
					EmulatorSiteProjectManager.LoadWindow().EditResource();
				}
			}
			// Runs even when the exception is null.
			PictureScopeProjectManager.LoadWindow(StreamSetProjectManager.LoadWindow());
		}

		/// <summary>
		/// The type and the second field come from the outermost summary only, while nameEnabled
		/// joins every summary. Example: an AggregateException with two children yields three
		/// formatted items in nameEnabled.
		/// </summary>
		public static DiskListProjectManager EditResource(Exception exception)
		{
			// EnumerateExceptions always yields the exception itself first, so summaries[0] describes
			// the outermost error.
			List<DiskListProjectManager> summaries = InsertDrive(exception).ToList();
			DiskListProjectManager result = new DiskListProjectManager { namesList = summaries[0].namesList, nodePosition = summaries[0].nodePosition };
			// The separator comes from its own lookup, and the items are joined in
			// EnumerateExceptions order.
			result.nameEnabled = GroupTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4004), summaries.Select(item => PageSettingsProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5774), item.namesList, item.nodePosition, item.nameEnabled)));
			return result;
		}

		/// <summary>
		/// Sends the text from DialogContextProjectManager.LoadWindow().UncheckMenu() to
		/// IncreaseRegistry. Any failure is swallowed.
		/// </summary>
		public static void SplitToolbox()
		{
			// The work sits in a finally block after an empty try, so in .NET Framework a thread
			// abort is deferred until it finishes.
			try
			{
			}
			finally
			{
				try
				{
					IncreaseRegistry(DialogContextProjectManager.LoadWindow().UncheckMenu(), XmlFileDictionaryProjectManager.namesList);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// The returned context sends nothing until it is disposed.
		/// </summary>
		public static VectorTokenProjectManager AllocateDirectory(string source)
		{
			return new GroupingErrorContext(source);
		}

		/// <summary>
		/// Returns as soon as the work is queued. EditResource and the OutOfMemoryException check
		/// run later, inside the queued delegate.
		/// </summary>
		public static void SortAspect(Exception exception, ContextLayoutProjectManager level = ContextLayoutProjectManager.nodePosition, Dictionary<string, string> tags = null, Dictionary<string, string> extra = null)
		{
			DialogContextProjectManager.LoadWindow().JoinWindow(new ToolboxHelperProjectManager(() =>
			{
				ToggleDrive(EditResource(exception).nameEnabled, level, exception, tags, extra);
				if (EnumerateExceptions(exception).Any(item => item is OutOfMemoryException))
				{
					SplitToolbox();
				}
			}));
		}

		/// <summary>
		/// Uploads content with a header set on the WebClient, in the same way SendReport does.
		/// Exceptions are swallowed, so the caller never learns whether it worked.
		/// </summary>
		public static void IncreaseRegistry(string content, XmlFileDictionaryProjectManager target)
		{
			string address = "";
			// Only this target sets the address. For any other target the address stays empty.
			if (target == XmlFileDictionaryProjectManager.namesList)
			{
				address = FileListProjectManager.LoadWindow(PackageContextProjectManager.LoadWindow());
			}
			// If the upload fails, nothing is retried or recorded.
			try
			{
				WebClient webClient = PathEventArgsProjectManager.LoadWindow();
				DomainDesignerProjectManager.LoadWindow(PathLayoutProjectManager.LoadWindow(webClient), GroupManagerProjectManager.JoinWindow(4055), FileListProjectManager.LoadWindow(BuilderSiteProjectManager.LoadWindow()));
				MemoryOptionsProjectManager.LoadWindow(webClient, true);
				IconAttributeProjectManager.LoadWindow(webClient, MemoryDesignerProjectManager.LoadWindow(address), content);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Queues all its work, so it returns before anything is sent. With an exception it sends
		/// two reports, the built exception text and then the message, followed by a local record.
		/// </summary>
		public static void ToggleDrive(string message, ContextLayoutProjectManager level, Exception exception = null, Dictionary<string, string> tags = null, Dictionary<string, string> extra = null)
		{
			DialogContextProjectManager.LoadWindow().JoinWindow(new ToolboxHelperProjectManager(() =>
			{
				// If building or sending the exception text throws, a replacement report with the
				// error text goes out at the nameEnabled level with the exception flag off.
				if (exception != null)
				{
					try
					{
						SendReport(ActivatorFactoryProjectManager.LoadWindow(SolutionEditorProjectManager.LoadWindow(ErrorReportBuilder.Build(exception))), level, true, tags, extra);
					}
					catch (Exception ex)
					{
						SendReport(QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5983), EmulatorInvokerProjectManager.LoadWindow(), ActivatorFactoryProjectManager.LoadWindow(ex)), ContextLayoutProjectManager.nameEnabled, false, tags, extra);
					}
				}
				// Sent whether or not an exception was given, at the caller's level.
				SendReport(message, level, false, tags, extra);
				try
				{
					// With no exception, details is empty. Otherwise it is built from the merged
					// summary's nameEnabled text, which has two lookup strings passed along with
					// it.
					string details = exception != null ? TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(127), EmulatorCollectionProjectManager.LoadWindow(EditResource(exception).nameEnabled, GroupManagerProjectManager.JoinWindow(6008), GroupManagerProjectManager.JoinWindow(6017))) : "";
					details = WindowContextProjectManager.LoadWindow(details, new char[] { '\n', '\r' });
					IconServiceProjectManager.LoadWindow(ConfigDictionaryProjectManager.LoadWindow(), QueueServiceProjectManager.LoadWindow(message, details, GroupManagerProjectManager.JoinWindow(855), SelectXmlFile(tags, extra)));
				}
				catch
				{
				}
			}));
		}

		/// <summary>
		/// Either part is empty when its dictionary is null, so two nulls give the result of
		/// combining two empty strings.
		/// </summary>
		public static string SelectXmlFile(Dictionary<string, string> tags, Dictionary<string, string> extra)
		{
			string tagsText = (tags != null) ? TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4076), AddinSettingsProjectManager.LoadWindow(tags)) : "";
			string extraText = (extra != null) ? TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4091), AddinSettingsProjectManager.LoadWindow(extra)) : "";
			return TreeNodeAttributeProjectManager.LoadWindow(tagsText, extraText);
		}

		/// <summary>
		/// Builds a form from tags, optional extra data, the message, an optional exception flag
		/// and the level name, then hands it to the WebClient. Any failure falls back to a local
		/// record, and a failure there is swallowed too.
		/// </summary>
		private static void SendReport(string message, ContextLayoutProjectManager level, bool isException, Dictionary<string, string> tags, Dictionary<string, string> extra)
		{
			try
			{
				WebClient webClient = PathEventArgsProjectManager.LoadWindow();
				NameValueCollection values = NetworkTreeProjectManager.LoadWindow();
				Dictionary<string, string> allTags = TreeNodeInfoProjectManager.LoadWindow();
				Dictionary<string, string> sourceTags = tags;
				// A null tags argument is replaced by the default dictionary, so some tag set is
				// always merged into allTags.
				if (tags == null)
				{
					sourceTags = BuilderScopeProjectManager.LoadWindow();
				}
				Dictionary<string, string>.Enumerator enumerator = RegistryTokenProjectManager.LoadWindow(sourceTags);
				try
				{
					while (FormDesignerProjectManager.LoadWindow(ref enumerator))
					{
						KeyValuePair<string, string> tag = DeviceTableProjectManager.LoadWindow(ref enumerator);
						ControlScopeProjectManager.LoadWindow(allTags, DeviceContextProjectManager.LoadWindow(ref tag), ActivatorOptionsProjectManager.LoadWindow(ref tag));
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				// The merged tag dictionary is added as a single value. extra is added only when
				// it is not null.
				DomainDesignerProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4108), AddinSettingsProjectManager.LoadWindow(allTags));
				if (extra != null)
				{
					DomainDesignerProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4117), AddinSettingsProjectManager.LoadWindow(extra));
				}
				DomainDesignerProjectManager.LoadWindow(PathLayoutProjectManager.LoadWindow(webClient), GroupManagerProjectManager.JoinWindow(4055), FileListProjectManager.LoadWindow(BuilderSiteProjectManager.LoadWindow()));
				DomainDesignerProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4128), message);
				if (isException)
				{
					DomainDesignerProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4141), GroupManagerProjectManager.JoinWindow(1691));
				}
				DomainDesignerProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4152), ResourceSettingsProjectManager.LoadWindow(nodePosition, level));
				MemoryOptionsProjectManager.LoadWindow(webClient, true);
				GroupTreeProjectManager.LoadWindow(webClient, FileListProjectManager.LoadWindow(OptionsAttributeProjectManager.LoadWindow()), GroupManagerProjectManager.JoinWindow(4163), values);
			}
			catch
			{
				// The fallback record holds only a prefix and the message, without tags, extra
				// data or level.
				try
				{
					IconServiceProjectManager.LoadWindow(ConfigDictionaryProjectManager.LoadWindow(), TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4172), message));
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// One summary per exception in EnumerateExceptions order, so the outermost exception comes
		/// first.
		/// </summary>
		public static IEnumerable<DiskListProjectManager> InsertDrive(Exception exception)
		{
			return ImageDictionaryProjectManager.LoadWindow(EnumerateExceptions(exception).Select(item =>
			{
				string code;
				ExternalException externalException = item as ExternalException;
				// Only ExternalException instances get an error code, formatted between two lookup
				// strings. All others get an empty code, so namesList is just the type text.
				if (externalException != null)
				{
					int errorCode = ContextSerializerProjectManager.LoadWindow(externalException);
					code = QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5882), DiskQueueProjectManager.LoadWindow(ref errorCode), GroupManagerProjectManager.JoinWindow(5905));
				}
				else
				{
					code = "";
				}
				return new DiskListProjectManager
				{
					namesList = TreeNodeAttributeProjectManager.LoadWindow(ActivatorFactoryProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(item)), code),
					nodePosition = BookmarkSettingsProjectManager.LoadWindow(item),
					nameEnabled = FileHelperProjectManager.LoadWindow(item)
				};
			}));
		}

		/// <summary>
		/// Flattens every chain from FreeOutline and drops AggregateException and
		/// TargetInvocationException entries. A shared prefix repeats: a plain C whose inner
		/// aggregate has children B and D gives chains [C, agg, B] and [C, agg, D], so the output
		/// is C, B, C, D.
		/// </summary>
		public static string[] FormatDomain(Exception exception)
		{
			return (from chain in FreeOutline(exception)
					from item in chain
					where !(item is AggregateException) && !(item is TargetInvocationException)
					select ConnectionSiteProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5908), NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(item)), BookmarkSettingsProjectManager.LoadWindow(item))).ToArray();
		}

		/// <summary>
		/// Yields each path from the exception down to a leaf. Example: aggregate A with child B
		/// and child C, whose single inner exception is D, gives [A, B] and [A, C, D].
		/// </summary>
		public static IEnumerable<Exception[]> FreeOutline(Exception exception)
		{
			// Stays empty for a leaf, so the loop below adds nothing after the single chain.
			IEnumerable<Exception> innerExceptions = Enumerable.Empty<Exception>();
			if (exception is AggregateException)
			{
				innerExceptions = ConfigResolverProjectManager.LoadWindow(exception as AggregateException);
			}
			else if (DriveContextProjectManager.LoadWindow(exception) != null)
			{
				innerExceptions = new Exception[] { DriveContextProjectManager.LoadWindow(exception) };
			}
			else
			{
				// Only a leaf yields itself alone. For any other exception, every chain goes on to
				// a child.
				yield return new Exception[] { exception };
			}
			IEnumerator<Exception> innerEnumerator = ToolbarConverterProjectManager.LoadWindow(innerExceptions);
			try
			{
				while (WindowTypeProjectManager.LoadWindow(innerEnumerator))
				{
					Exception inner = PluginManagerProjectManager.LoadWindow(innerEnumerator);
					IEnumerator<Exception[]> chains = BookmarkCollectionProjectManager.LoadWindow(FreeOutline(inner));
					try
					{
						while (WindowTypeProjectManager.LoadWindow(chains))
						{
							Exception[] chain = ResourceEventArgsProjectManager.LoadWindow(chains);
							// Each chain from a child gets this exception put in front, so paths
							// are built from the leaf upward.
							yield return new Exception[] { exception }.Concat(chain).ToArray();
						}
					}
					finally
					{
						if (chains != null)
						{
							DirectoryCollectionProjectManager.LoadWindow(chains);
						}
					}
				}
			}
			finally
			{
				if (innerEnumerator != null)
				{
					DirectoryCollectionProjectManager.LoadWindow(innerEnumerator);
				}
			}
		}

		/// <summary>
		/// Depth-first, with the exception itself first. Aggregate A with child B and child C,
		/// whose inner exception is D, yields A, B, C, D.
		/// </summary>
		private static IEnumerable<Exception> EnumerateExceptions(Exception exception)
		{
			yield return exception;
			// An AggregateException whose children are present follows only those children and
			// never its single inner exception.
			if (exception is AggregateException && ConfigResolverProjectManager.LoadWindow(exception as AggregateException) != null)
			{
				IEnumerator<Exception> innerEnumerator = ProcessProjectManager.LoadWindow(ConfigResolverProjectManager.LoadWindow(exception as AggregateException));
				try
				{
					while (WindowTypeProjectManager.LoadWindow(innerEnumerator))
					{
						Exception inner = PluginManagerProjectManager.LoadWindow(innerEnumerator);
						IEnumerator<Exception> nested = ToolbarConverterProjectManager.LoadWindow(EnumerateExceptions(inner));
						try
						{
							while (WindowTypeProjectManager.LoadWindow(nested))
							{
								yield return PluginManagerProjectManager.LoadWindow(nested);
							}
						}
						finally
						{
							if (nested != null)
							{
								DirectoryCollectionProjectManager.LoadWindow(nested);
							}
						}
					}
				}
				finally
				{
					if (innerEnumerator != null)
					{
						DirectoryCollectionProjectManager.LoadWindow(innerEnumerator);
					}
				}
			}
			else if (DriveContextProjectManager.LoadWindow(exception) != null)
			{
				// For a non-aggregate, the chain is followed through the single exception returned
				// by DriveContextProjectManager.LoadWindow until it returns null.
				IEnumerator<Exception> nested = ToolbarConverterProjectManager.LoadWindow(EnumerateExceptions(DriveContextProjectManager.LoadWindow(exception)));
				try
				{
					while (WindowTypeProjectManager.LoadWindow(nested))
					{
						yield return PluginManagerProjectManager.LoadWindow(nested);
					}
				}
				finally
				{
					if (nested != null)
					{
						DirectoryCollectionProjectManager.LoadWindow(nested);
					}
				}
			}
		}
	}
}
