using Android.Runtime;

namespace Com.Variable.Search
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchFilterFetchListener']"
	[Register ("com/variable/search/OnSearchFilterFetchListener", "", "Com.Variable.Search.IOnSearchFilterFetchListenerInvoker")]
	public interface IOnSearchFilterFetchListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/interface[@name='OnSearchFilterFetchListener']/method[@name='onFilterFetch' and count(parameter)=1 and parameter[1][@type='com.variable.search.SearchFilterSet']]"
		[Register ("onFilterFetch", "(Lcom/variable/search/SearchFilterSet;)V", "GetOnFilterFetch_Lcom_variable_search_SearchFilterSet_Handler:Com.Variable.Search.IOnSearchFilterFetchListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnFilterFetch (Com.Variable.Search.SearchFilterSet p0);

	}
}
