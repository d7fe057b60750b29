/*
 * Finds a configuration name the model does not already use, and looks up a feature by its type
 * name in the model's feature tree. Both compare text case-insensitively by lowering each side.
 * The feature search walks the top-level features and, when asked, descends through the recursive
 * helper, which expects a type name its caller has already lowered.
 */
namespace Interop.Office.Core
{
    using System;
    using System.Collections;
    using SolidWorks.Interop.sldworks;

    internal class SolidWorksMethod2
    {           
	    internal string CheckConfigName(ModelDoc2 swModel, string configName)
	    {
		    string[] array = swModel.GetConfigurationNames();
		    ArrayList list = new ArrayList();
		    // Names are stored lowered, so an existing "Default" blocks a request for "default".
		    foreach (string name in array)
		    {
			    list.Add(name.ToLower());
		    }
		    if (list.Contains(configName.ToLower()) == true)
		    {
			    // Tries suffixes 2 through 9999. With "Cut" and "Cut-2" taken, "Cut-3" is
			    // returned; if every suffix is taken, the requested name comes back unchanged.
			    for (int i = 2;i<10000;i++)
			    {
				    string newConfigName = configName + '-' + i.ToString();
				    if (list.Contains(newConfigName.ToLower()) == false)
				    {
					    configName = newConfigName;
					    break;
				    }
			    }
		    }
		    return configName;
	    }
	    internal Feature getFeatureByFeatureTypeName(ModelDoc2 swModel, string strFTypeName, bool bIncludeSubFeature)
	    {
		    if (swModel == null) return null;
		    strFTypeName = strFTypeName.ToLower();
		    Feature thisFeat = (Feature)swModel.FirstFeature();

		    while (thisFeat != null)
		    {
			    string sTypeName1 = thisFeat.GetTypeName2().ToLower();
			    if (sTypeName1 == strFTypeName)
			    {
				    return thisFeat;
			    }
			    else
			    {
				    // A match anywhere below this feature wins over any later top-level feature.
				    if (bIncludeSubFeature)
				    {
					    Feature subFeat = getFeatureByFeatureTypeName_ref(thisFeat, strFTypeName, bIncludeSubFeature);
					    if (subFeat != null) return subFeat;
				    }
				    thisFeat = (Feature)thisFeat.GetNextFeature();
			    }
		    }
		    return null;
	    }
	    internal Feature getFeatureByFeatureTypeName_ref(Feature thisFeat, string strFTypeName, bool bIncludeSubFeature)
	    {
		    if (thisFeat == null) return null;
		    Feature subFeat = (Feature)thisFeat.GetFirstSubFeature();
		    while (subFeat != null)
		    {
			    string sTypeName1 = subFeat.GetTypeName2().ToLower();
			    if (sTypeName1 == strFTypeName)
			    {
				    return subFeat;
			    }
			    else
			    {
				    // Searches this sub-feature's children before moving to its next sibling,
				    // which gives a depth-first order.
				    Feature subFeat2 = getFeatureByFeatureTypeName_ref(subFeat, strFTypeName, bIncludeSubFeature);
				    if (subFeat2 != null) return subFeat2;
				    subFeat = (Feature)subFeat.GetNextSubFeature();
			    }
		    }
		    return null;
	    }                   
	    
    }
}
