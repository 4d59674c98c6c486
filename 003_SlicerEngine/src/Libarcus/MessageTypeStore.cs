using System;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Slicer.Engine.LibArcus;

namespace Slicer.Engine.LibArcus
{
	public class MessageTypeStore
	{
		public Dictionary<uint, MessageDescriptor> message_types = new Dictionary<uint, MessageDescriptor>();
		public Dictionary<MessageDescriptor, uint> message_type_mapping = new Dictionary<MessageDescriptor, uint>();

		/// <summary>
		/// Returns the results of a lookup in the type store
		/// </summary>
		/// <param name="type_id"></param>
		public bool hasType(uint type_id)
		{
			return message_types.ContainsKey(type_id);
		}

		/// <summary>
		/// Returns the results of a lookup in the type store
		/// </summary>
		/// <param name="type_name"></param>
		public bool hasType(string type_name)
		{
			uint hash = type_name.ArcusHash();

			return hasType(hash);
		}

		/// <summary>
		/// Creates a message instance given the type ID
		/// 
		/// The given type is looked up in the store and used to call the constructor (CLR) 
		/// If no type is found in the hash map, then this function will simply return null
		/// </summary>
		/// <param name="type_id"></param>
		public IMessage createMessage(uint type_id)
		{
			if (!hasType(type_id))
			{
				return null;
			}
			else
			{
				object message = Activator.CreateInstance(message_types[type_id].ClrType);

				return (IMessage)message;
			}
		}

		/// <summary>
		/// Creates a message instance given the type name
		/// 
		/// The given type is looked up in the store and used to call the constructor (CLR) 
		/// If no type is found in the hash map, then this function will simply return null
		/// </summary>
		/// <param name="type_name"></param>
		public IMessage createMessage(string type_name)
		{
			uint hash = type_name.ArcusHash();

			return createMessage(hash);
		}

		public uint getMessageTypeId(IMessage message)
		{
			uint hash = message.Descriptor.FullName.ArcusHash();

			return hash;
		}

		public uint getMessageTypeId(MessageDescriptor descriptor)
		{
			uint hash = descriptor.FullName.ArcusHash();

			return hash;
		}

		public uint getMessageTypeId(string type_name)
		{
			uint hash = type_name.ArcusHash();

			return hash;
		}

		public bool registerMessageType(MessageDescriptor descriptor)
		{
			uint type_id = descriptor.FullName.ArcusHash();

			if (hasType(type_id))
			{
				return false;
			}
			else
			{
				message_types[type_id] = descriptor;
				message_type_mapping[descriptor] = type_id;
				return true;
			}
		}
	};
}
