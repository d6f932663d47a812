using System.Collections.Generic;
using Android.Runtime;
using Com.Variable.Product;

namespace Com.Variable.Search
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchCompleteListener']"
	[Register ("com/variable/search/OnSearchCompleteListener", "", "Com.Variable.Search.IOnSearchCompleteListenerInvoker")]
	public interface IOnSearchCompleteListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchCompleteListener']/method[@name='onSearchComplete' and count(parameter)=2 and parameter[1][@type='com.variable.search.ProductSearch'] and parameter[2][@type='java.util.List&lt;com.variable.product.SearchResult>']]"
		[Register ("onSearchComplete", "(Lcom/variable/search/ProductSearch;Ljava/util/List;)V", "GetOnSearchComplete_Lcom_variable_search_ProductSearch_Ljava_util_List_Handler:Com.Variable.Search.IOnSearchCompleteListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnSearchComplete (Com.Variable.Search.ProductSearch p0, System.Collections.Generic.IList<Com.Variable.Product.SearchResult> p1);

	}
}
