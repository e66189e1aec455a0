/*
 * Binds the Java DCE/RPC security-provider interface to .NET, where each Register attribute pairs
 * a member with its Java name, JNI signature and invoker handler.
 */
using System;
using Java.Interop;


namespace Jcifs.Dcerpc {
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcSecurityProvider", "", "Jcifs.Dcerpc.IDcerpcSecurityProviderInvoker")]
	public interface IDcerpcSecurityProvider : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Both methods return void (V), so any effect lands in the passed buffer or provider
		/// state.
		/// </summary>
		[global::Android.Runtime.Register ("unwrap", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetUnwrap_Ljcifs_dcerpc_ndr_NdrBuffer_Handler:Jcifs.Dcerpc.IDcerpcSecurityProviderInvoker, JCIFS.Library")]
		void Unwrap (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);

		[global::Android.Runtime.Register ("wrap", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetWrap_Ljcifs_dcerpc_ndr_NdrBuffer_Handler:Jcifs.Dcerpc.IDcerpcSecurityProviderInvoker, JCIFS.Library")]
		void Wrap (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);
	}
}
