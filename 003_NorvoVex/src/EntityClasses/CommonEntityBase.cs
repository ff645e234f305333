using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>General abstract base class for the entity classes.<br/><br/></summary>
	[Serializable]
	public abstract class CommonEntityBase : EntityBase
	{
		/// <summary> CTor</summary>
		public CommonEntityBase():base()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

	}
}
