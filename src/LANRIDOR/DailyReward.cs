/*
 * On start, copies the sprite of the current day's image into todayImage. GetCurrentDay always
 * sets the day to 0, so dayImages must hold at least one entry.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LANRIDOR
{
    public class DailyReward : MonoBehaviour
    {
        public int currentDay;

        public Image[] dayImages;
        public Image todayImage;

        void GetCurrentDay()
        {
            currentDay = 0;
        }

        void Start()
        {
            GetCurrentDay();
            todayImage.sprite = dayImages[currentDay].sprite;

        }
    }
}
