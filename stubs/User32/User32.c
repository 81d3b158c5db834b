/*
 * Stand-in for Windows' User32.Dll under Mono (not part of LayerMemo itself).
 * Built to libUser32.Dll.so beside LayerMemo.exe, so that SendMsgUtility's
 * [DllImport("User32.Dll")] SendMessage finds it. Only the caret messages that
 * SendMsgUtility sends with wParam -1 are answered, from the TextBox's Text and
 * SelectionStart, reached through Mono's embedding API; anything else returns 0.
 */
#include <stdint.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define EM_LINEINDEX 0xBB
#define EM_LINEFROMCHAR 0xC9

/* Calls the instance getter NAME of OBJ, looked up from its class up through its parents. */
static MonoObject *get(MonoObject *obj, const char *name)
{
    MonoClass *klass = mono_object_get_class(obj);
    MonoMethod *method = NULL;
    for (; klass != NULL && method == NULL; klass = mono_class_get_parent(klass))
        method = mono_class_get_method_from_name(klass, name, 0);
    if (method == NULL)
        return NULL;
    MonoObject *exc = NULL;
    MonoObject *result = mono_runtime_invoke(mono_object_get_virtual_method(obj, method), obj, NULL, &exc);
    return exc == NULL ? result : NULL;
}

int32_t SendMessage(intptr_t hWnd, int32_t msg, int32_t wParam, int32_t lParam)
{
    (void)lParam;
    if ((msg != EM_LINEINDEX && msg != EM_LINEFROMCHAR) || wParam != -1)
        return 0;

    MonoImage *image = mono_image_loaded("System.Windows.Forms");
    if (image == NULL)
        return 0;
    MonoClass *control = mono_class_from_name(image, "System.Windows.Forms", "Control");
    MonoMethod *fromHandle = mono_class_get_method_from_name(control, "FromHandle", 1);
    void *args[] = { &hWnd };
    MonoObject *exc = NULL;
    MonoObject *box = mono_runtime_invoke(fromHandle, NULL, args, &exc);
    if (box == NULL || exc != NULL)
        return 0;

    MonoString *text = (MonoString *)get(box, "get_Text");
    MonoObject *start = get(box, "get_SelectionStart");
    if (text == NULL || start == NULL)
        return 0;

    /* Count the line breaks before the caret; the caret's line starts after the last one. */
    const mono_unichar2 *chars = mono_string_chars(text);
    int32_t caret = *(int32_t *)mono_object_unbox(start);
    int32_t length = mono_string_length(text);
    int32_t line = 0, lineStart = 0;
    for (int32_t i = 0; i < caret && i < length; i++) {
        if (chars[i] == '\n') {
            line++;
            lineStart = i + 1;
        }
    }
    return msg == EM_LINEINDEX ? lineStart : line;
}
