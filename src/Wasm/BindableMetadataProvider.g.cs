using System.Collections;
using System.Runtime.CompilerServices;
using global::System.ComponentModel;
using global::System.Windows.Input;
using global::System.Linq;
using global::System.Collections.Specialized;
using global::Windows.UI.Xaml.Data;
using global::Windows.UI.Xaml.Input;
using global::Windows.UI.Xaml.Controls;

namespace SkiaSamples.Wasm
{
	public class BindableMetadataProvider : global::Uno.UI.DataBinding.IBindableMetadataProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static BindableMetadataProvider()
		{
			_bindableTypeCacheByFullName = new Hashtable();
		}
		private static Hashtable _bindableTypeCacheByFullName;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ForceInitialize()
		
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BindableMetadataProvider() {}
		private delegate global::Uno.UI.DataBinding.IBindableType TypeBuilderDelegate();
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::Uno.UI.DataBinding.IBindableType GetBindableTypeByFullName(string typeName)
		{
			var typeInfo = _bindableTypeCacheByFullName[typeName] as CacheEntry;
			
			var typeValue = typeInfo?.value;
			if (typeValue == null)
			{
				var builder = typeInfo?.builder;
				if (builder != null)
				{
					typeValue = builder();
					_bindableTypeCacheByFullName[typeName] = new CacheEntry { builder = null, value = typeValue };
				}
			}
			
			return typeValue;
		}
		
		private sealed class CacheEntry
		{
			public global::Uno.UI.DataBinding.IBindableType value;
			
			public TypeBuilderDelegate builder;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public CacheEntry() {}
		}
	}
}
