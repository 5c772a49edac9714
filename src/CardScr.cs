using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Скрипт для перетаскивания карточек мышью
/// </summary>
public class CardScr : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler //Интерфейсы, по которым можно будет определить, начал ли игрок тянуть предмет
{
    private Vector3 offset; //Расстояние между центром объекта и позицией в которой игрок схватил его
    private Camera MainCamera; //Переменная хранящая камеру

    private void Awake()
    {
        // Takes the first entry of Camera.allCameras, which need not be the camera tagged
        // MainCamera.
        MainCamera = Camera.allCameras[0]; //Определяем основную камеру
    }

    public void OnBeginDrag(PointerEventData eventData) //Метод, который вызывается когда игрок начал тянуть предмет
    {
        //Расстояние между центром объекта и позицией в которой игрок схватил его
        Vector3 screenPos = eventData.position;
        screenPos.z = MainCamera.WorldToScreenPoint(this.transform.position).z;
        offset = this.transform.position - MainCamera.ScreenToWorldPoint(screenPos); 
    }

    public void OnDrag(PointerEventData eventData) //Метод, срабатывающий каждый кадр при перетаскивании
    {
        //Позиция мыши, узнаем ее и переводим в мировые координаты, чтобы передвинуть объект
        Vector3 screenPos = eventData.position;
        screenPos.z = MainCamera.WorldToScreenPoint(this.transform.position).z;
        Vector3 pos = MainCamera.ScreenToWorldPoint(screenPos); 

        // The pointer position is given the object's depth from the camera, so ScreenToWorldPoint
        // returns a point in the object's plane for both perspective and orthographic cameras.
        this.transform.position = pos + offset; //Передвигаем объект к этой позиции
    }

    public void OnEndDrag(PointerEventData eventData) //Вызывается, когда мы перестали тянуть предмет
    {
    }
}
