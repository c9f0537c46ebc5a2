// The shared result types ReturnValue, SeReturnValue and ReturnValueByList live in the namespace
// CalneRex.Dal.SecretariatDal and are written as SecretariatDal.ReturnValue (and so on) throughout
// the program. Inside CalneRex.Dal that name finds the namespace by itself; this alias lets the
// same qualified name resolve from the Bll and UI namespaces too.
global using SecretariatDal = CalneRex.Dal.SecretariatDal;
