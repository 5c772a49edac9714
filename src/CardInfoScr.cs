using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//можно вынести в отдельный файл
public struct Card
{
    public string Name;
    public Sprite Logo;
    public int Heal;
    public int Razum;
    public int Power;
    public int Remont;
    public int Sudba;
    public int Proviz;

    //Конструктор карточки, для удобного добавления
    public Card(string name, string logoPath, int heal, int razum, int power, int remont, int sudba, int proviz)
    {
        Name = name;
        // Loads the sprite from a Resources folder. A path that is not found leaves Logo null.
        Logo = Resources.Load<Sprite>(logoPath);
        Heal = heal;
        Razum = razum;
        Power = power;
        Remont = remont;
        Sudba = sudba;
        Proviz = proviz;
    }

    /// <summary>
    /// Nested in Card, so code outside reaches it as Card.CardManager.
    /// </summary>
    public static class CardManager //статический класс, к которому можно обралиться откуда угодно и неограниченное кол-во раз
    {
        /// <summary>
        /// Static, so the list outlives scene loads. Every Awake of a CardManagerScr appends all
        /// twelve cards again.
        /// </summary>
        public static List<Card> AllCards = new List<Card>(); //Список всех карточек
    }
    public class CardManagerScr : MonoBehaviour
    {
        public void Awake() //Метод Awake срабатывает до всех методов Start
        {
            //Заполняем список
            CardManager.AllCards.Add(new Card("100","Sprite/Cards/100", 0, 0, 0, 2, 0, 0));
            // After the sprite path come heal, razum, power, remont, sudba and proviz. Each name
            // matches its sprite file name.
            CardManager.AllCards.Add(new Card("100-2","Sprite/Cards/100-2", 0, 0, 0, 0, 2, 0));
            CardManager.AllCards.Add(new Card("100-3","Sprite/Cards/100-3", 0, 3, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-4","Sprite/Cards/100-4", 0, 1, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-5","Sprite/Cards/100-5", 0, 0, 2, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-6","Sprite/Cards/100-6", 0, 0, 1, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-7","Sprite/Cards/100-7", 3, 0, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-8","Sprite/Cards/100-8", 0, 0, 0, 0, 0, 1));
            CardManager.AllCards.Add(new Card("100-9","Sprite/Cards/100-9", 0, 0, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-10","Sprite/Cards/100-10", 0, 0, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("100-12","Sprite/Cards/100-12", 0, 0, 0, 0, 0, 0));
            CardManager.AllCards.Add(new Card("150","Sprite/Cards/150", 0, 0, 0, 1, 0, 0));
            
        }
    }
}
/// <summary>
/// Shows one card's sprite and name on its UI Image and Text.
/// </summary>
public class CardInfoScr : MonoBehaviour
{
    public Card SelfCard; // Наша карта
    public Image Logo; // Переменная картинки
    public Text Name; // Переменная текста (имени карты)
    
    public void ShowCardInfo(Card card) // Метод, вызываемый при показе инфы
    {
        // Card is a struct, so SelfCard holds a copy. Later changes to the caller's card do not
        // reach it.
        SelfCard = card;
        Logo.sprite = card.Logo; // Подставляем спрайт из нашей карты
        Logo.preserveAspect = false; // Чтобы спрайт растягивался
        Name.text = card.Name; // Подставляем имя
    }
}
