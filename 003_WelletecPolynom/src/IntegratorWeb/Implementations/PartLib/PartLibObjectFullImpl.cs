/*
 * Keeps one shared full part-library object for the selected element. Instance builds it on the
 * first call; later calls clear and refill the same object with data, need-enter parameters, view
 * points and designations, then cache its CDATA XML. Designations are collected in batches through
 * a queue and a static list that persist across calls, and ResetCollection empties both and
 * restarts collection. Because the state is static, Element and the instance always describe the
 * selection passed last.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.Log;


using Polynom.Object.DataWeb;
using System.Linq;
using System.Collections.Generic;
using System;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	using Welletec.Polynom.Api;
	using Welletec.Polynom.IntegratorWeb.Helpers;
	using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
	using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
	using Welletec.Polynom.IntegratorWeb.Resource;
	using Welletec.Polynom.Tools.Log;

	using System;
	using System.Collections.Generic;
	using System.Linq;

	using global::Polynom.Object.DataWeb;
	using global::Polynom.Object.DataWeb.Models;

	internal class PartLibObjectFullImpl :
		PartLibObjectImpl
	{
		/// <summary>
		/// Holds designation batch objects. HastNextDesignations reports whether any remain, and
		/// NextDesignations dequeues one.
		/// </summary>
		internal Queue<IPartLibObject> designationsQueue;
		/// <summary>
		/// Shared collection position that ResetCollection sets back to 0.
		/// </summary>
		internal static int CurrentPosition { get; set; }

		static
			PartLibObjectFullImpl partLibObject;

		/// <summary>
		/// Selected element of the latest Instance call. The designation wrapper objects read it
		/// for their location, class and name.
		/// </summary>
		public static IElement Element
		{
			get;
			internal set;
		}

		public bool HastNextDesignations
		{
			get
			{
				return this.designationsQueue !=
					                null &&
					this.designationsQueue.Count > 0;
			}
		}

		/// <summary>
		/// Set by the next-batch wrapper from the more-elements attribute of each batch.
		/// </summary>
		internal bool thereAreMoreDesighations
		{
			get; set;
		}

		/// <summary>
		/// Set by CancelationtCollectDesignations and set back to false when designations are
		/// rebuilt for a given owner group.
		/// </summary>
		internal bool CancelCollectDesignations { get; set; }


		public void CancelationtCollectDesignations()
			=> this.CancelCollectDesignations = true;

		/// <summary>
		/// Check HastNextDesignations first, because Dequeue on an empty queue throws
		/// InvalidOperationException.
		/// </summary>
		public IPartLibObject NextDesignations
		{
			get
			{
				return this
					.designationsQueue
					.Dequeue();
			}
		}

		public static PartLibObjectFullImpl
			Instance(string location,
				SelectedObjectInfo selectedObjectInfo, ISession session,
				string docType, IGroup ownerGroup)
		{
			Element = selectedObjectInfo
				.SelectedObject;
			// The first call builds the instance. Later calls overwrite id, class, session, doc
			// type and name, then rebuild the children.
			if (partLibObject == null)
			{
				partLibObject =
					new PartLibObjectFullImpl(location,
						selectedObjectInfo,
						session, docType,
						ownerGroup);
				return partLibObject;
			}

			partLibObject.Class =
				selectedObjectInfo
					.Classname;
			partLibObject.Id = location;
			partLibObject.Session = session;
			partLibObject.DocType = docType;
			partLibObject
					.DisplayName =
				Element.Name;

			// Both collections are cleared so that no child from the previous selection survives.
			// The display-name attribute is then added again first.
			partLibObject.Attributes.Clear();
			partLibObject.Objects.Clear();

			partLibObject
					.Attributes
					.Add(Constants
						.DisplayName,
						partLibObject
							.DisplayName);
			partLibObject
					.Objects
					.Add(new
						PartLibDataImpl(
							selectedObjectInfo,
							session));
			// Without a document type, only the display name and the data node are kept;
			// parameters, view points and designations are skipped.
			if (!string.IsNullOrEmpty(docType))
			{
				partLibObject
						.Objects
						.Add(new
							PartLibNeedEnterFreeParamsImpl(
								selectedObjectInfo
									.SelectedObject,
								session));
				partLibObject
						.GetViewPointList(
							selectedObjectInfo,
							docType,
							session);

				PartLibViewPointsImpl
					viewPoints =
						new
							PartLibViewPointsImpl(
								partLibObject
									.ViewPoints);


				partLibObject
						.Objects
						.Add(viewPoints);

				partLibObject
						.CreateOwnerGroupAndDesignations(
							selectedObjectInfo
								.SelectedObject,
							session,
							ownerGroup);
			}

			// Xml is recomputed after the children change, with an empty string used if the result
			// is null.
			partLibObject
					.Xml = partLibObject
						.Serialize(
							SerializationFormat
								.CDATA)
						.ToString() ??
				"";

			partLibObject
					.ConfigExportAttrs(
						selectedObjectInfo.SelectedObject);

			return partLibObject;
		}

		/// <summary>
		/// Does nothing until Instance has created the shared object. Otherwise it zeroes the
		/// position, empties the shared list, removes the first Designations child, creates or
		/// clears the queue, runs ResetDesignations with the two handles and reserializes Xml.
		/// </summary>
		public static void ResetCollection(string location, string docType,
			nint OwnerHandle, nint Panel)
		{
			if (partLibObject != null)
			{
				Logger.Current.Info(
					"RESET Collect Queue");
				CurrentPosition = 0;
				allDesignationList.Clear();

				var existedDesignations =
					partLibObject.Objects
						.Find(
							Constants
								.Designations);
				SimpleObject existedDesignation =
					existedDesignations.FirstOrDefault();

				// Only the first matching designations node is removed. The count check keeps a
				// null FirstOrDefault result from reaching Remove.
				if (existedDesignations.Count() > 0)
				{
					partLibObject
							.Objects.Remove(
								existedDesignation);
				}

				if (partLibObject
					    .designationsQueue ==
				    null)
				{
					partLibObject
							.designationsQueue =
						new Queue<
							IPartLibObject>();
				}
				else
				{
					partLibObject
						.designationsQueue
						.Clear();
				}

				PartLibDesignationsImpl
					.ResetDesignations(
						partLibObject,
						OwnerHandle,
						Panel);


				partLibObject
						.Xml =
					partLibObject
						.Serialize(
							SerializationFormat
								.CDATA)
						.ToString();
			}
		}

		/// <summary>
		/// Private, so the shared object comes only from Instance. With an empty document type it
		/// only caches Xml. Otherwise it adds view points and designations, but not the need-enter
		/// parameters node that the rebuild path adds.
		/// </summary>
		private PartLibObjectFullImpl(
			string location,
			SelectedObjectInfo selectedObjectInfo, ISession session,
			string docType, IGroup ownerGroup)
			: base(location,
				selectedObjectInfo,
				session, docType)
		{
			if (string.
				IsNullOrEmpty(
					docType))
			{
				this.Xml =
					this
						.Serialize(
							SerializationFormat
								.CDATA)
						.ToString() ??
					"";
				return;
			}

			this.GetViewPointList
				(
					selectedObjectInfo,
					docType,
					session);

			PartLibViewPointsImpl
				viewPoints =
					new
						PartLibViewPointsImpl(
							ViewPoints);


			this.Objects
				.Add(viewPoints);

			this
				.CreateOwnerGroupAndDesignations(
					selectedObjectInfo
						.SelectedObject,
					session,
					ownerGroup);


			this.Xml
				= this.Serialize(SerializationFormat
						.CDATA)
				.ToString() ?? "";
		}



		/// <summary>
		/// Every branch builds the same PartLibDesignationsImpl but resets different state. With no
		/// owner group or an empty shared list, nothing is reset. With the same group, only the
		/// cancel flag is cleared. With a different group, the shared list is emptied and the flag
		/// is cleared.
		/// </summary>
		private void CreateOwnerGroupAndDesignations(
			IElement element,
			ISession session, IGroup ownerGroup)
		{
			PartLibDesignationsImpl
				designations
					= null;

			if (ownerGroup is
					null ||
				allDesignationList
					.Count ==
				0)
			{
				designations =
					new
						PartLibDesignationsImpl(
							this);
			}
			else if (element
				.OwnerGroup ==
				ownerGroup)
			{
				this.CancelCollectDesignations
					= false;
				designations =
					new
						PartLibDesignationsImpl(
							this);
			}
			else
			{
				allDesignationList
					.Clear();
				this.CancelCollectDesignations
					= false;
				designations =
					new
						PartLibDesignationsImpl(
							this);
			}

			if (designations is
					not
					null)
			{
				this.Objects
					.Add(
						designations);

				// Duplicate designation properties are only logged, not rejected.
				if (designations
					.HasDublicateProperyes)
				{
					Logger.Current
						.Info(Errors
							.DublicateDesignationProperty);
				}
			}

			this
					.OwnerGroup =
				element
					.OwnerGroup;
		}

		/// <summary>
		/// Designations collected across calls and shared by the whole class. The list is cleared
		/// when the owner group changes and in ResetCollection.
		/// </summary>
		internal static
			List<PartLibDesignationImpl>
			allDesignationList = [];
	}
}
