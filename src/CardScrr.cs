using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Скрипт для перетаскивания карточек мышью
/// </summary>
public class CardScrr : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler //Интерфейсы, по которым можно будет определить, начал ли игрок тянуть предмет
{
    private Vector3 offset; //Расстояние между центром объекта и позицией в которой игрок схватил его
    private Camera MainCamera; //Переменная хранящая камеру

    private void Awake()
    {
        MainCamera = Camera.allCameras[0]; //Определяем основную камеру
    }

    /// <summary>
    /// Nothing is recorded when dragging starts, so the card's centre snaps to the pointer.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData) //Метод, который вызывается когда игрок начал тянуть предмет
    {
    }

    public void OnDrag(PointerEventData eventData) //Метод, срабатывающий каждый кадр при перетаскивании
    {
        //Позиция мыши, узнаем ее и переводим в мировые координаты, чтобы передвинуть объект
        Vector3 pos = MainCamera.ScreenToWorldPoint(eventData.position);

        // Pins the card to the world z = 0 plane, because the pointer position carries no depth.
        pos.z = 0;
        this.transform.position = pos; //Передвигаем объект к этой позиции
    }

    public void OnEndDrag(PointerEventData eventData) //Вызывается, когда мы перестали тянуть предмет
    {
    }
}
