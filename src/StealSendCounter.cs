/*
 * On enable, checks up to ten saved PlayerPrefs entries keyed by index, counting how many exist
 * and how many hold something other than a fixed string. Those two counts decide whether a sent/3
 * label shows and whether the send button gives way to the explanation button. SetStealButton
 * separately toggles whether the send button can be pressed.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class StealSendCounter : MonoBehaviour
{
    [SerializeField]
    private Button sendButton;

    [SerializeField]
    private TextMeshProUGUI totalDogsSendedText;
    [SerializeField]
    private Button explinationButton;

    private int Sended;

    private void OnEnable()
    {
        // Both counts restart at zero on every enable, so each enable recounts from saved data.
        int mission_number = 0;

        Sended = 0;

        explinationButton.gameObject.SetActive(false);
        sendButton.gameObject.SetActive(true);
        // Only indices 0 to 9 are read.
        for (int i = 0; i < 10; i++)
        {
            if (PlayerPrefs.HasKey("SteallingRoom_" + i))
            {
                mission_number += 1;
                string date = PlayerPrefs.GetString("SteallingRoom_" + i);
                if (date != "01/01/0001 00:00:00")
                {
                    Sended += 1;
                }
                
            }
        }

        // Example: 4 saved keys with 2 sent shows "2/3".
        if (mission_number < 3)
        {
            totalDogsSendedText.gameObject.SetActive(false);
        }
        else if (mission_number >= 3 && Sended > 0)
        {
            totalDogsSendedText.gameObject.SetActive(true);
            totalDogsSendedText.text = string.Format("{0}/3", Sended);
        }
        else
        {
            totalDogsSendedText.gameObject.SetActive(false);
        }
        // Three or more sent swaps the buttons whatever the label shows.
        if (Sended >= 3)
        {
            sendButton.gameObject.SetActive(false);
            explinationButton.gameObject.SetActive(true);
        }
    }

    public void SetStealButton(bool status)
    {
        if (sendButton != null)
        {
            // The AnimatedButton flag is kept in step with the Button's. Without that component,
            // only the Button changes.
            AnimatedButton anim = sendButton.GetComponent<AnimatedButton>();

            sendButton.interactable = status;
            if (anim)
            {
                anim.interactable = status;
            }
            
        }
    }
}
