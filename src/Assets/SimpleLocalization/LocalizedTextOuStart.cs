/*
 * Types a localized line into the attached Text one character every 0.02 seconds, starting over
 * each time the component is enabled or the language changes. OnEnable clears the label, starts
 * typing through Localize and subscribes Localize to LocalizationManager.LocalizationChanged;
 * OnDisable and OnDestroy remove that handler. Localize and Update share the typing handle. When
 * Space is pressed, Update clears the label, stops typing, hides each _act object, shows its _next
 * partner, and sets the Camera Animator's "dvigatel" integer according to anima.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.SimpleLocalization
{
    /// <summary>
    /// Localize text labels.
    /// <para>The text value is replaced by the value from the dictionary from the selected language.</para>
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class LocalizedTextOuStart : MonoBehaviour
    {
        /// <summary>
        /// Key in the localization dictionary.
        /// </summary>
        public string LocalizationKey;
        public GameObject NAME_act;
        public GameObject NAME_next;
        public GameObject Avatar_act;
        public GameObject Avatar_next;
        public GameObject Dial_act;
        public GameObject Dial_next;

        private string textout;
        private Coroutine typing;

        public float anima;
        public GameObject Camera;

        Animator CameraAni;
        public void OnEnable()
        {
            GetComponent<Text>().text = "";
            Localize();
            LocalizationManager.LocalizationChanged += Localize;
        }

        private void OnDisable()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            // The handle lets Space stop typing; a language change stops the earlier run and
            // clears the label first.
            if (typing != null)
            {
                StopCoroutine(typing);
            }
            GetComponent<Text>().text = "";
            typing = StartCoroutine(TextCoroutine());
        }

        /// <summary>
        /// The key is looked up once, when the run starts. A 50-character line fills in after about
        /// one second (50 × 0.02 s), and the wait follows Unity's scaled game time.
        /// </summary>
        IEnumerator TextCoroutine()
        {
            textout = LocalizationManager.Localize(LocalizationKey);

            foreach (var c in textout)
            {
                GetComponent<Text>().text += c.ToString();

                yield return new WaitForSeconds(0.02f);
            }
        }

        private void Update()
        {
            // After Space the handler stays subscribed while the component is enabled, so a later
            // language change types the line again into the cleared label.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                GetComponent<Text>().text = "";
                if (typing != null)
                {
                    StopCoroutine(typing);
                }

                NAME_act.SetActive(false);
                NAME_next.SetActive(true);

                Avatar_act.SetActive(false);
                Avatar_next.SetActive(true);

                Dial_act.SetActive(false);
                Dial_next.SetActive(true);

                // anima is a float compared exactly with 0 and 1. Any other value changes no
                // Animator parameter, but the objects are still swapped.
                if (anima == 0)
                {
                    Active_Defolt();
                }
                else if (anima == 1)
                {
                    Active_Dvigatel();
                }
            }
        }

        public void Active_Defolt()
        {
            // The Animator is fetched from Camera on every call, so Camera must carry one when
            // this runs.
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 0);

        }

        public void Active_Dvigatel()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 1);
        }
    }
}
