using System;
using System.ComponentModel.Composition;
using System.Resources;
using NationalInstruments.CommonModel;
using NationalInstruments.Fpga.Dfir;
using NationalInstruments.IDL.BasicElements.plugin;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Restricted.Idl.Dfir
{
	/// <summary>
	/// Container of IDL error messages.
	/// </summary>
	[CompileAssertNodeErrorProvider, Export(typeof(IStringResourceProvider))]
	[ExportMetadata("ResourceDictionary", ResourceDictionaryName)]
	public class IdlPersistentErrorMessages : IStringResourceProvider   
	{
		/// <summary>
		/// Resource dictionary
		/// </summary>
		public const string ResourceDictionaryName = "NationalInstruments.Idl.PersistedErrorCodes";

		/// <inheritdoc />
        public ResourceManager Descriptions
		{
			// Error message text is read from the generated IdlPersistentErrorDescriptions
			// resources. Each descriptor key below must match a resource name there, or the lookup
			// finds nothing.
			get { return IdlPersistentErrorDescriptions.ResourceManager; }
		}

		 /// <inheritdoc />
        public ResourceManager AttributeTitles
		{
			// No attribute titles are provided for these messages.
			get { return null; }
		}

		/// <inheritdoc />
        public Func<string, object, string> AttributeValuesTranslator
		{
			// No translator for attribute values is provided.
			get { return null; }
		}
		/// <summary>
		/// The dictionary name must match the ResourceDictionary export metadata, since both use
		/// ResourceDictionaryName.
		/// </summary>
		private static MessageDescriptor CreateMessageDescriptor(string messageKey)
		{
			return new MessageDescriptor(ResourceDictionaryName, messageKey);
		}

		/// <summary> 
		/// MessageDescriptor for error code -1074101878
		/// </summary>
		public static readonly MessageDescriptor AddressSpaceNotFitSubsystem = CreateMessageDescriptor("AddressSpaceNotFitSubsystem");

		/// <summary> 
		/// MessageDescriptor for error code -1074101120
		/// </summary>
		public static readonly MessageDescriptor ArraySizeNotSupported = CreateMessageDescriptor("ArraySizeNotSupported");

		/// <summary> 
		/// MessageDescriptor for error code -250514
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersAddressMapElementNotFit = CreateMessageDescriptor("ClipAdaptersAddressMapElementNotFit");

		/// <summary> 
		/// MessageDescriptor for error code -250510
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTDataSizeNotMatch = CreateMessageDescriptor("ClipAdaptersTDataSizeNotMatch");

		/// <summary> 
		/// MessageDescriptor for error code -250512
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTKeepSizeNotMatch = CreateMessageDescriptor("ClipAdaptersTKeepSizeNotMatch");

		/// <summary> 
		/// MessageDescriptor for error code -250501
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTLastNotEnabled = CreateMessageDescriptor("ClipAdaptersTLastNotEnabled");

		/// <summary> 
		/// MessageDescriptor for error code -250500
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTreadyNotEnabled = CreateMessageDescriptor("ClipAdaptersTreadyNotEnabled");

		/// <summary> 
		/// MessageDescriptor for error code -250511
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTStrbSizeNotMatch = CreateMessageDescriptor("ClipAdaptersTStrbSizeNotMatch");

		/// <summary> 
		/// MessageDescriptor for error code -250504
		/// </summary>
		public static readonly MessageDescriptor ClipAdaptersTUserNotEnabled = CreateMessageDescriptor("ClipAdaptersTUserNotEnabled");

		/// <summary> 
		/// MessageDescriptor for error code -1074101119
		/// </summary>
		public static readonly MessageDescriptor InputArraySizeNotMatch = CreateMessageDescriptor("InputArraySizeNotMatch");

		/// <summary> 
		/// MessageDescriptor for error code -1074101118
		/// </summary>
		public static readonly MessageDescriptor InputParameterValueNotSupported = CreateMessageDescriptor("InputParameterValueNotSupported");

		/// <summary> 
		/// MessageDescriptor for error code -1210
		/// </summary>
		public static readonly MessageDescriptor NetworkConnectedPacketStreamNotSupported = CreateMessageDescriptor("NetworkConnectedPacketStreamNotSupported");
		
		/// <summary> 
		/// MessageDescriptor for error code -52003
		/// </summary>
		public static readonly MessageDescriptor UnexpectedSoftwareError = CreateMessageDescriptor("UnexpectedSoftwareError");
	}
}
