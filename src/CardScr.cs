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
        offset = this.transform.position - MainCamera.ScreenToWorldPoint(eventData.position); 
    }

    public void OnDrag(PointerEventData eventData) //Метод, срабатывающий каждый кадр при перетаскивании
    {
        //Позиция мыши, узнаем ее и переводим в мировые координаты, чтобы передвинуть объект
        Vector3 pos = MainCamera.ScreenToWorldPoint(eventData.position); 

        // The pointer position has zero depth. ScreenToWorldPoint therefore returns a point on the
        // camera's near side, which is the camera position for a perspective camera.
        this.transform.position = pos; //Передвигаем объект к этой позиции
    }

    public void OnEndDrag(PointerEventData eventData) //Вызывается, когда мы перестали тянуть предмет
    {
    }
}
