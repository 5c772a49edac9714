/*
 * Types a localized line into the attached Text one character every 0.02 seconds and, on Space,
 * moves on to the next name, avatar and dialog objects while driving a camera Animator. Enabling
 * the component or changing the language clears the label and restarts typing through Localize,
 * which keeps the coroutine handle that Update uses to stop it. On Space, Update hides the three
 * _act objects, shows the three _next objects, and maps anima to an Active_ method. That method
 * writes a value from 0 to 8 to the "dvigatel" integer of the Camera's Animator.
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
    public class LocalizedTextOut : MonoBehaviour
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

        /// <summary>
        /// Only the whole numbers 0 to 8 select a method, and each one writes that same number to
        /// "dvigatel". Any other value leaves the camera and Dvigatel unchanged.
        /// </summary>
        public float anima;
        public GameObject Camera;
        Animator CameraAni;
        /// <summary>
        /// Every Active_ method except Active_Defolt shows this object. Active_Defolt neither shows
        /// nor hides it, so it keeps whatever state it had before.
        /// </summary>
        public GameObject Dvigatel;

        public void OnEnable()
        {
            GetComponent<Text>().text = "";
            Localize();
            // OnEnable can run many times; OnDisable unsubscribes so only one handler is active.
            LocalizationManager.LocalizationChanged += Localize;
        }

        public void OnDisable()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        public void OnDestroy()
        {
            LocalizationManager.LocalizationChanged -= Localize;
        }

        private void Localize()
        {
            // The handle is kept so Space can stop this line's typing; a language change
            // stops the earlier run and clears the label first.
            if (typing != null)
            {
                StopCoroutine(typing);
            }
            GetComponent<Text>().text = "";
            typing = StartCoroutine(TextCoroutine());
        }

        /// <summary>
        /// The key is read once, when the run starts, so a new language shows up only through
        /// Localize starting a fresh run. A 30-character line finishes after about 0.6 seconds (30
        /// × 0.02 s) of scaled game time.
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
            // The handler stays subscribed after Space while the component is enabled, so a later
            // language change types the line again into the label that was just cleared.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                GetComponent<Text>().text = "";
                if (typing != null)
                {
                    StopCoroutine(typing);
                }

                // Each _act object is hidden before its _next partner is shown, one pair at a
                // time.
                NAME_act.SetActive(false);
                NAME_next.SetActive(true);

                Avatar_act.SetActive(false);
                Avatar_next.SetActive(true);

                Dial_act.SetActive(false);
                Dial_next.SetActive(true);

                // Example: anima = 3 goes to Active_Orang, which sets "dvigatel" to 3 and shows
                // Dvigatel. A value such as 2.5 matches no branch, so only the object swap
                // happens.
                if (anima == 0)
                {
                    Active_Defolt();
                }
                else if (anima == 1)
                {
                    Active_Dvigatel();
                }
                else if (anima == 2)
                {
                    Active_Uprav();
                }
                else if (anima == 3)
                {
                    Active_Orang();
                }
                else if (anima == 4)
                {
                    Active_Med();
                }
                else if (anima == 5)
                {
                    Active_Kaut();
                }
                else if (anima == 6)
                {
                    Active_Navi();
                }
                else if (anima == 7)
                {
                    Active_Observ();
                }
                else if (anima == 8)
                {
                    Active_Secret();
                }
            }
        }   

        public void Active_Defolt()
        {
            // The Animator is fetched again on every call, so Camera must carry one whenever any
            // Active_ method runs.
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 0);
        }

        public void Active_Dvigatel()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 1);
            Dvigatel.SetActive(true);
        }

        public void Active_Uprav()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 2);
            Dvigatel.SetActive(true);
        }

        public void Active_Orang()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 3);
            Dvigatel.SetActive(true);
        }

        public void Active_Med()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 4);
            Dvigatel.SetActive(true);
        }

        public void Active_Kaut()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 5);
            Dvigatel.SetActive(true);
        }

        public void Active_Navi()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 6);
            Dvigatel.SetActive(true);
        }

        public void Active_Observ()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 7);
            Dvigatel.SetActive(true);
        }

        public void Active_Secret()
        {
            CameraAni = Camera.GetComponent<Animator>();
            CameraAni.SetInteger("dvigatel", 8);
            Dvigatel.SetActive(true);
        }
    }
}
