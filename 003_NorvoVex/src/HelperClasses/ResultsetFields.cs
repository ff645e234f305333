using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field container for dynamic lists and typed lists, which is serializable.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields, ISerializable
	{
		/// <summary>CTor</summary>
		/// <param name="amountFields">The amount of fields this container holds.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
		}

		/// <summary>Deserialization constructor</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
			// The stored list may hold fewer entries than "_amountFields"; slots past its count
			// stay as the base constructor left them.
			ArrayList fields = (ArrayList)info.GetValue("_fields", typeof(ArrayList));
			for(int i = 0; i < fields.Count; i++)
			{
				// A stored entry that is not an IEntityField makes this cast throw, so
				// deserialization fails.
				base[i] = (IEntityField)fields[i];
			}
		}

		/// <summary>Serializes the fields of this container.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This key must match the one the deserialization constructor reads, since it sizes
			// the container before any field is restored.
			info.AddValue("_amountFields", base.Count);
			ArrayList fields = new ArrayList(base.Count);
			for(int i = 0; i < base.Count; i++)
			{
				fields.Add(base[i]);
			}
			// Stored as an ArrayList under "_fields"; the deserialization constructor casts it
			// straight back to that type.
			info.AddValue("_fields", fields, typeof(ArrayList));
		}
	}
}
