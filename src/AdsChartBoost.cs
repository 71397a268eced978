using UnityEngine;
using ChartboostSDK;

public class AdsChartBoost : MonoBehaviour
{

    public static int ads;

    // Use this for initialization
    void Start()
    {

        // Static default 0 keeps ads off unless set to exactly 1 before Start.
        if (ads == 1)
        {
            Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
            ChartboostSDK.Chartboost.showInterstitial(CBLocation.Default);
        }

    }

    // Update is called once per frame
    void Update()
    {
    }
}
