/*
 * Loads a hat and a candy cane from a bundle beside the plugin and hooks body start. When a body
 * named BrotherBody or BrotherHurtBody starts, it hides one model child and attaches copies of
 * both props under fixed child-index paths.
 */
using BepInEx;
using UnityEngine;
using System.IO; 

namespace JollyMithrix
{
    [BepInPlugin("com.Garbevel.JollyMithrix", "JollyMithrix", "1.0.0")]
    public class JollyMithrix : BaseUnityPlugin
    {
        public AssetBundleCreateRequest jollyMithrixAssets;
        private GameObject jollyHat;
        private GameObject candyCane;

        public void Awake()
        {
            // Reading assetBundle right after this request makes the bundle finish loading before
            // the two fetches below.
            jollyMithrixAssets = AssetBundle.LoadFromFileAsync(Path.Combine(Path.GetDirectoryName(Info.Location), "tmassetbundle.bundle")); 
            On.RoR2.CharacterMaster.OnBodyStart += CharacterMaster_OnBodyStart;
            jollyHat = jollyMithrixAssets.assetBundle.LoadAssetAsync<GameObject>("jollyHat").asset as GameObject;
            candyCane = jollyMithrixAssets.assetBundle.LoadAssetAsync<GameObject>("candyCane").asset as GameObject;
        }
        private void CharacterMaster_OnBodyStart(On.RoR2.CharacterMaster.orig_OnBodyStart orig, RoR2.CharacterMaster self, RoR2.CharacterBody body)
        {
            // The original handler runs first, so the body and its model are set up before props
            // are added.
            orig(self, body);

            if (body.name == "BrotherBody(Clone)" || body.name == "BrotherHurtBody(Clone)")
            {
                GameObject model = body.modelLocator.modelTransform.gameObject;

                model.transform.GetChild(3).gameObject.SetActive(false);

                // These child indices fit one model layout only; another hierarchy makes GetChild
                // throw or misplaces the hat.
                GameObject hat = Instantiate<GameObject>(jollyHat, model.transform.GetChild(0).GetChild(0).GetChild(1).GetChild(3).GetChild(0).GetChild(2).GetChild(0));
                hat.transform.localPosition = new Vector3(0, 0.1f, 0);
                hat.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);

                GameObject cane = Instantiate<GameObject>(candyCane, model.transform.GetChild(0).GetChild(0).GetChild(0));
                cane.transform.localPosition = new Vector3(-0.75f, -0.75f, 0.25f);
                cane.transform.localRotation = Quaternion.Euler(0, 210, 180);
            }
        }
    }
}
